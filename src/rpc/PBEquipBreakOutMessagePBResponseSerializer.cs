/*
 * Subclasses PBSer for PBEquipBreakOutMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipBreakOutMessagePBResponseSerializer : PBSer<PBEquipBreakOutMessage.PBResponse>
	{
	}
}
