/*
 * Subclasses PBSer for PBEquipEnhanceMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipEnhanceMessagePBRequestSerializer : PBSer<PBEquipEnhanceMessage.PBRequest>
	{
	}
}
