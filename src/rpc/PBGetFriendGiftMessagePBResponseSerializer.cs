/*
 * Declares an empty PBSer subclass closed over the friend-gift response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetFriendGiftMessagePBResponseSerializer : PBSer<PBGetFriendGiftMessage.PBResponse>
	{
	}
}
