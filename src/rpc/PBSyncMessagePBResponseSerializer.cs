/*
 * Closes the generic PBSer base over PBSyncMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSyncMessagePBResponseSerializer : PBSer<PBSyncMessage.PBResponse>
	{
	}
}
