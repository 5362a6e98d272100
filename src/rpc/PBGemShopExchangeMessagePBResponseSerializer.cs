/*
 * Subclasses PBSer for PBGemShopExchangeMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemShopExchangeMessagePBResponseSerializer : PBSer<PBGemShopExchangeMessage.PBResponse>
	{
	}
}
