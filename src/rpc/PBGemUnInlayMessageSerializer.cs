/*
 * Subclasses PBSer for the outer PBGemUnInlayMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemUnInlayMessageSerializer : PBSer<PBGemUnInlayMessage>
	{
	}
}
