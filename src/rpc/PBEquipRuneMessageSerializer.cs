/*
 * Subclasses PBSer for the outer PBEquipRuneMessage type, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipRuneMessageSerializer : PBSer<PBEquipRuneMessage>
	{
	}
}
