/*
 * Typed PBSer subclass for the exchange request; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeShopExchangeMessagePBRequestSerializer : PBSer<PBCrusadeShopExchangeMessage.PBRequest>
	{
	}
}
