/*
 * Subclasses PBSer for PBFriendAddBlackMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendAddBlackMessagePBRequestSerializer : PBSer<PBFriendAddBlackMessage.PBRequest>
	{
	}
}
