/*
 * Subclasses PBSer for PBGemShopRefreshMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemShopRefreshMessagePBResponseSerializer : PBSer<PBGemShopRefreshMessage.PBResponse>
	{
	}
}
