/*
 * Inherits PBEnumSer's Write and Read, which reject values other than SEND or SYNC.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatBaseMessageActionSerializer : PBEnumSer<PBChatBaseMessage.Action>
	{
	}
}
