/*
 * Binds the generic PBSer base to PBChatSyncMessage.PBRequest and declares no members, so all its
 * behaviour is inherited.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatSyncMessagePBRequestSerializer : PBSer<PBChatSyncMessage.PBRequest>
	{
	}
}
