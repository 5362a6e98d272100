/*
 * Closes the generic PBSer base over PBMailConf; the body adds nothing.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMailConfSerializer : PBSer<PBMailConf>
	{
	}
}
