/*
 * Subclasses PBSer for the outer PBEquipOpenSlotMessage type, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipOpenSlotMessageSerializer : PBSer<PBEquipOpenSlotMessage>
	{
	}
}
