/*
 * Typed PBSer subclass for the friend-list response; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFriendMessagePBResponseSerializer : PBSer<PBCrusadeFriendMessage.PBResponse>
	{
	}
}
