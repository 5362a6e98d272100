/*
 * Subclasses PBSer for the outer PBFriendOptGiftMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendOptGiftMessageSerializer : PBSer<PBFriendOptGiftMessage>
	{
	}
}
