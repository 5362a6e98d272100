/*
 * Subclasses PBSer for PBFriendOptGiftMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendOptGiftMessagePBResponseSerializer : PBSer<PBFriendOptGiftMessage.PBResponse>
	{
	}
}
