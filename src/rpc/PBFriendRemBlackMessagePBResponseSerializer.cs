/*
 * Subclasses PBSer for PBFriendRemBlackMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendRemBlackMessagePBResponseSerializer : PBSer<PBFriendRemBlackMessage.PBResponse>
	{
	}
}
