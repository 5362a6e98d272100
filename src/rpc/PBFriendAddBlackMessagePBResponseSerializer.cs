/*
 * Subclasses PBSer for PBFriendAddBlackMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendAddBlackMessagePBResponseSerializer : PBSer<PBFriendAddBlackMessage.PBResponse>
	{
	}
}
