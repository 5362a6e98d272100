/*
 * Subclasses PBSer for the outer PBGemShopRefreshMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemShopRefreshMessageSerializer : PBSer<PBGemShopRefreshMessage>
	{
	}
}
