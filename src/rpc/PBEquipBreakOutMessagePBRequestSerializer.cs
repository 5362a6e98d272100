/*
 * Subclasses PBSer for PBEquipBreakOutMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipBreakOutMessagePBRequestSerializer : PBSer<PBEquipBreakOutMessage.PBRequest>
	{
	}
}
