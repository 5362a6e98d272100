/*
 * Binds PBEnumSer to the MessageType enum, which declares no values, and adds nothing else.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatViewMessageMessageTypeSerializer : PBEnumSer<PBChatViewMessage.MessageType>
	{
	}
}
