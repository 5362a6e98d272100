/*
 * Subclasses PBSer for the outer PBEquipResetMessage type, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipResetMessageSerializer : PBSer<PBEquipResetMessage>
	{
	}
}
