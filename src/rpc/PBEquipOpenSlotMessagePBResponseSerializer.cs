/*
 * Subclasses PBSer for PBEquipOpenSlotMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipOpenSlotMessagePBResponseSerializer : PBSer<PBEquipOpenSlotMessage.PBResponse>
	{
	}
}
