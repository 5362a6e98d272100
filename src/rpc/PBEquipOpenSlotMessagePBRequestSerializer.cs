/*
 * Subclasses PBSer for PBEquipOpenSlotMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipOpenSlotMessagePBRequestSerializer : PBSer<PBEquipOpenSlotMessage.PBRequest>
	{
	}
}
