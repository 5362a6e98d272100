/*
 * Subclasses PBSer for the outer PBEquipBreakOutMessage type, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipBreakOutMessageSerializer : PBSer<PBEquipBreakOutMessage>
	{
	}
}
