/*
 * Subclasses PBSer for PBEquipEnhanceMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipEnhanceMessagePBResponseSerializer : PBSer<PBEquipEnhanceMessage.PBResponse>
	{
	}
}
