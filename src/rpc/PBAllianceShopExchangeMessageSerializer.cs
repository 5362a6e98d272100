/*
 * Specializes the generic PBSer base for the outer envelope type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceShopExchangeMessageSerializer : PBSer<PBAllianceShopExchangeMessage>
	{
	}
}
