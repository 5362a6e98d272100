/*
 * Subclasses PBSer for PBGemUnInlayMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemUnInlayMessagePBRequestSerializer : PBSer<PBGemUnInlayMessage.PBRequest>
	{
	}
}
