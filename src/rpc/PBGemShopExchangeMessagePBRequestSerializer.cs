/*
 * Subclasses PBSer for PBGemShopExchangeMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemShopExchangeMessagePBRequestSerializer : PBSer<PBGemShopExchangeMessage.PBRequest>
	{
	}
}
