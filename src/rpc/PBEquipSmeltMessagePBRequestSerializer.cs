/*
 * Subclasses PBSer for PBEquipSmeltMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipSmeltMessagePBRequestSerializer : PBSer<PBEquipSmeltMessage.PBRequest>
	{
	}
}
