/*
 * Closes PBSer over PBInviteFriendMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInviteFriendMessageSerializer : PBSer<PBInviteFriendMessage>
	{
	}
}
