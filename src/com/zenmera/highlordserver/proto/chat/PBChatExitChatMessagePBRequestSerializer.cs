/*
 * Gives PBChatExitChatMessage.PBRequest the static Write and Read inherited from PBSer.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatExitChatMessagePBRequestSerializer : PBSer<PBChatExitChatMessage.PBRequest>
	{
	}
}
