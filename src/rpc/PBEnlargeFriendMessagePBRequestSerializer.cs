/*
 * Subclasses PBSer for PBEnlargeFriendMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeFriendMessagePBRequestSerializer : PBSer<PBEnlargeFriendMessage.PBRequest>
	{
	}
}
