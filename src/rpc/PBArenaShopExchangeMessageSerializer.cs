/*
 * Declares an empty subclass of PBSer bound to PBArenaShopExchangeMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaShopExchangeMessageSerializer : PBSer<PBArenaShopExchangeMessage>
	{
	}
}
