/*
 * Closes the generic PBSer base over PBViewFriendGift; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewFriendGiftSerializer : PBSer<PBViewFriendGift>
	{
	}
}
