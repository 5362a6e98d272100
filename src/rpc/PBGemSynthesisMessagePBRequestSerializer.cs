/*
 * Subclasses PBSer for PBGemSynthesisMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemSynthesisMessagePBRequestSerializer : PBSer<PBGemSynthesisMessage.PBRequest>
	{
	}
}
