/*
 * Closes the generic PBSer base over PBActivityConf; the subclass body is empty.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBActivityConfSerializer : PBSer<PBActivityConf>
	{
	}
}
