/*
 * Subclasses PBSer for the outer PBEquipUpgradeMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipUpgradeMessageSerializer : PBSer<PBEquipUpgradeMessage>
	{
	}
}
