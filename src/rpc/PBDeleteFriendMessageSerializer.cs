/*
 * Typed PBSer subclass for the delete-friend message; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBDeleteFriendMessageSerializer : PBSer<PBDeleteFriendMessage>
	{
	}
}
