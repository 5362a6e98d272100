/*
 * Subclasses PBSer for the outer PBFriendRemBlackMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendRemBlackMessageSerializer : PBSer<PBFriendRemBlackMessage>
	{
	}
}
