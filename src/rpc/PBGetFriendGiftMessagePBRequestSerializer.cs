/*
 * Declares an empty PBSer subclass closed over the friend-gift request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetFriendGiftMessagePBRequestSerializer : PBSer<PBGetFriendGiftMessage.PBRequest>
	{
	}
}
