/*
 * Subclasses PBSer for PBGemShopRefreshMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemShopRefreshMessagePBRequestSerializer : PBSer<PBGemShopRefreshMessage.PBRequest>
	{
	}
}
