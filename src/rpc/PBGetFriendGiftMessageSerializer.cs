/*
 * Declares an empty PBSer subclass closed over the friend-gift wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetFriendGiftMessageSerializer : PBSer<PBGetFriendGiftMessage>
	{
	}
}
