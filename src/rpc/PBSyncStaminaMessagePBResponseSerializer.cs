/*
 * Closes the generic PBSer base over PBSyncStaminaMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSyncStaminaMessagePBResponseSerializer : PBSer<PBSyncStaminaMessage.PBResponse>
	{
	}
}
