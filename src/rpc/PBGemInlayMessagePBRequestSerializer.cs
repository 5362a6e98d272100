/*
 * Subclasses PBSer for PBGemInlayMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemInlayMessagePBRequestSerializer : PBSer<PBGemInlayMessage.PBRequest>
	{
	}
}
