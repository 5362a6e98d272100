/*
 * Subclasses PBSer for the outer PBGemShopExchangeMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemShopExchangeMessageSerializer : PBSer<PBGemShopExchangeMessage>
	{
	}
}
