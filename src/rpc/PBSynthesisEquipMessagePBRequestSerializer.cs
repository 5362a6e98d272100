/*
 * Closes the generic PBSer base over PBSynthesisEquipMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSynthesisEquipMessagePBRequestSerializer : PBSer<PBSynthesisEquipMessage.PBRequest>
	{
	}
}
