/*
 * Typed PBSer subclass for the empty exchange response; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeShopExchangeMessagePBResponseSerializer : PBSer<PBCrusadeShopExchangeMessage.PBResponse>
	{
	}
}
