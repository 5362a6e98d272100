/*
 * Subclasses PBSer for the outer PBGemInlayMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemInlayMessageSerializer : PBSer<PBGemInlayMessage>
	{
	}
}
