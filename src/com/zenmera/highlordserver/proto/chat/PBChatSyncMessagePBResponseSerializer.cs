/*
 * Binds the generic PBSer base to PBChatSyncMessage.PBResponse and declares nothing of its own.
 */
using com.zenmera.highlord;

namespace com.zenmera.highlordserver.proto.chat
{
	public class PBChatSyncMessagePBResponseSerializer : PBSer<PBChatSyncMessage.PBResponse>
	{
	}
}
