/*
 * Closes the generic PBSer base over PBSynthesisEquipMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSynthesisEquipMessagePBResponseSerializer : PBSer<PBSynthesisEquipMessage.PBResponse>
	{
	}
}
