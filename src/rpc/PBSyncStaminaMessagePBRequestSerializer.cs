/*
 * Closes the generic PBSer base over PBSyncStaminaMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSyncStaminaMessagePBRequestSerializer : PBSer<PBSyncStaminaMessage.PBRequest>
	{
	}
}
