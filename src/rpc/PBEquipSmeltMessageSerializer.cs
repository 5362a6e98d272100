/*
 * Subclasses PBSer for the outer PBEquipSmeltMessage type, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipSmeltMessageSerializer : PBSer<PBEquipSmeltMessage>
	{
	}
}
