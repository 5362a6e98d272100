/*
 * Binds PBSer to PBMessage, the id, name and content record, and adds no members.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatViewMessagePBMessageSerializer : PBSer<PBChatViewMessage.PBMessage>
	{
	}
}
