/*
 * Subclasses PBSer for PBEquipLegendUpgradeMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipLegendUpgradeMessagePBResponseSerializer : PBSer<PBEquipLegendUpgradeMessage.PBResponse>
	{
	}
}
