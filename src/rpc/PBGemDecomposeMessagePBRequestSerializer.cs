/*
 * Subclasses PBSer for PBGemDecomposeMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemDecomposeMessagePBRequestSerializer : PBSer<PBGemDecomposeMessage.PBRequest>
	{
	}
}
