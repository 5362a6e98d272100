/*
 * Closes the generic PBSer base over PBSyncMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSyncMessagePBRequestSerializer : PBSer<PBSyncMessage.PBRequest>
	{
	}
}
