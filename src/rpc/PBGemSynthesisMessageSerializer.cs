/*
 * Subclasses PBSer for the outer PBGemSynthesisMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemSynthesisMessageSerializer : PBSer<PBGemSynthesisMessage>
	{
	}
}
