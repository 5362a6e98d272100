/*
 * Closes the generic PBSer base over PBActivityConf.PBEntry, inheriting all behaviour unchanged.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBActivityConfPBEntrySerializer : PBSer<PBActivityConf.PBEntry>
	{
	}
}
