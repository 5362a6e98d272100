/*
 * Subclasses PBSer for PBGemUnInlayMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemUnInlayMessagePBResponseSerializer : PBSer<PBGemUnInlayMessage.PBResponse>
	{
	}
}
