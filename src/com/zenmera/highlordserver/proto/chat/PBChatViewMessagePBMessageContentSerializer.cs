/*
 * Binds PBSer to PBMessageContent, the text holder nested in PBMessage, and declares no members.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatViewMessagePBMessageContentSerializer : PBSer<PBChatViewMessage.PBMessageContent>
	{
	}
}
