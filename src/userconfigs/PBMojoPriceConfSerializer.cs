/*
 * Closes the generic PBSer base over PBMojoPriceConf with no added members.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMojoPriceConfSerializer : PBSer<PBMojoPriceConf>
	{
	}
}
