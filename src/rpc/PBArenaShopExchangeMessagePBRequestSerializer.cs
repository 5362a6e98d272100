/*
 * Declares an empty subclass of PBSer bound to PBArenaShopExchangeMessage.PBRequest, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaShopExchangeMessagePBRequestSerializer : PBSer<PBArenaShopExchangeMessage.PBRequest>
	{
	}
}
