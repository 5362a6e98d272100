/*
 * Closes PBSer over PBInviteFriendMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInviteFriendMessagePBResponseSerializer : PBSer<PBInviteFriendMessage.PBResponse>
	{
	}
}
