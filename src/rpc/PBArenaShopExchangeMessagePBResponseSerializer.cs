/*
 * Declares an empty subclass of PBSer bound to PBArenaShopExchangeMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaShopExchangeMessagePBResponseSerializer : PBSer<PBArenaShopExchangeMessage.PBResponse>
	{
	}
}
