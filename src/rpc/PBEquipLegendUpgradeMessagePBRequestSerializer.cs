/*
 * Subclasses PBSer for PBEquipLegendUpgradeMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipLegendUpgradeMessagePBRequestSerializer : PBSer<PBEquipLegendUpgradeMessage.PBRequest>
	{
	}
}
