/*
 * Subclasses PBSer for the outer PBGemDecomposeMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemDecomposeMessageSerializer : PBSer<PBGemDecomposeMessage>
	{
	}
}
