/*
 * Typed PBSer subclass for the delete-friend request; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBDeleteFriendMessagePBRequestSerializer : PBSer<PBDeleteFriendMessage.PBRequest>
	{
	}
}
