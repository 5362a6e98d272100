/*
 * Subclasses PBSer for the outer PBEnlargeFriendMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeFriendMessageSerializer : PBSer<PBEnlargeFriendMessage>
	{
	}
}
