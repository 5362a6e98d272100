/*
 * Closes PBSer over PBInviteFriendMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInviteFriendMessagePBRequestSerializer : PBSer<PBInviteFriendMessage.PBRequest>
	{
	}
}
