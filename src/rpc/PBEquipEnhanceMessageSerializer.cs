/*
 * Subclasses PBSer for the outer PBEquipEnhanceMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipEnhanceMessageSerializer : PBSer<PBEquipEnhanceMessage>
	{
	}
}
