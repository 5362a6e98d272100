/*
 * Subclasses PBSer for PBFindUserMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFindUserMessagePBResponseSerializer : PBSer<PBFindUserMessage.PBResponse>
	{
	}
}
