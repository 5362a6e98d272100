/*
 * Subclasses PBSer for PBGemDecomposeMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGemDecomposeMessagePBResponseSerializer : PBSer<PBGemDecomposeMessage.PBResponse>
	{
	}
}
