/*
 * Typed PBSer subclass for the empty friend request; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFriendMessagePBRequestSerializer : PBSer<PBCrusadeFriendMessage.PBRequest>
	{
	}
}
