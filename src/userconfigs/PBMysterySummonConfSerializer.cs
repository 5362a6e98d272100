/*
 * Closes the generic PBSer base over PBMysterySummonConf; the subclass body is empty.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMysterySummonConfSerializer : PBSer<PBMysterySummonConf>
	{
	}
}
