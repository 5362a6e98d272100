/*
 * Typed PBSer subclass for the exchange message; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeShopExchangeMessageSerializer : PBSer<PBCrusadeShopExchangeMessage>
	{
	}
}
