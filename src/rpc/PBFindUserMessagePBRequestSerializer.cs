/*
 * Subclasses PBSer for PBFindUserMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFindUserMessagePBRequestSerializer : PBSer<PBFindUserMessage.PBRequest>
	{
	}
}
