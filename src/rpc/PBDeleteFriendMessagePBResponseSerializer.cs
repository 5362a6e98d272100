/*
 * Typed PBSer subclass for the delete-friend response; it declares nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBDeleteFriendMessagePBResponseSerializer : PBSer<PBDeleteFriendMessage.PBResponse>
	{
	}
}
