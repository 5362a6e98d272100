/*
 * Subclasses PBSer for the outer PBFriendAddBlackMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFriendAddBlackMessageSerializer : PBSer<PBFriendAddBlackMessage>
	{
	}
}
