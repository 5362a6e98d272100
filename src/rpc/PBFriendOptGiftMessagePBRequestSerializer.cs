/*
 * Subclasses PBSer for PBFriendOptGiftMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendOptGiftMessagePBRequestSerializer : PBSer<PBFriendOptGiftMessage.PBRequest>
	{
	}
}
