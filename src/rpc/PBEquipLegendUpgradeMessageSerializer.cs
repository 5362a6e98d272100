/*
 * Subclasses PBSer for the outer PBEquipLegendUpgradeMessage type, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipLegendUpgradeMessageSerializer : PBSer<PBEquipLegendUpgradeMessage>
	{
	}
}
