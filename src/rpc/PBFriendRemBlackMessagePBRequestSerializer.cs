/*
 * Subclasses PBSer for PBFriendRemBlackMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendRemBlackMessagePBRequestSerializer : PBSer<PBFriendRemBlackMessage.PBRequest>
	{
	}
}
