/*
 * Typed PBSer subclass for the FriendHero entry; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFriendMessageFriendHeroSerializer : PBSer<PBCrusadeFriendMessage.FriendHero>
	{
	}
}
