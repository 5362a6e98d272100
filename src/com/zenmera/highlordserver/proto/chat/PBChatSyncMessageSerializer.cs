/*
 * Binds the generic PBSer base to the outer PBChatSyncMessage type and adds no members.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatSyncMessageSerializer : PBSer<PBChatSyncMessage>
	{
	}
}
