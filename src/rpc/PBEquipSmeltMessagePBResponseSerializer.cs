/*
 * Subclasses PBSer for PBEquipSmeltMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipSmeltMessagePBResponseSerializer : PBSer<PBEquipSmeltMessage.PBResponse>
	{
	}
}
