/*
 * Subclasses PBSer for PBGemSynthesisMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemSynthesisMessagePBResponseSerializer : PBSer<PBGemSynthesisMessage.PBResponse>
	{
	}
}
