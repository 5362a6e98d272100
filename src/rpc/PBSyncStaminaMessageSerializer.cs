/*
 * Closes the generic PBSer base over PBSyncStaminaMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSyncStaminaMessageSerializer : PBSer<PBSyncStaminaMessage>
	{
	}
}
