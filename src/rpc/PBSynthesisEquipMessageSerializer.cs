/*
 * Closes the generic PBSer base over PBSynthesisEquipMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSynthesisEquipMessageSerializer : PBSer<PBSynthesisEquipMessage>
	{
	}
}
