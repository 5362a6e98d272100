/*
 * Subclasses PBSer for PBEnlargeFriendMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnlargeFriendMessagePBResponseSerializer : PBSer<PBEnlargeFriendMessage.PBResponse>
	{
	}
}
