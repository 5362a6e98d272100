/*
 * Typed PBSer subclass for the friend-list message; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFriendMessageSerializer : PBSer<PBCrusadeFriendMessage>
	{
	}
}
