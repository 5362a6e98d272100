/*
 * Subclasses PBSer for PBGemInlayMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemInlayMessagePBResponseSerializer : PBSer<PBGemInlayMessage.PBResponse>
	{
	}
}
