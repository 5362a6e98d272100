/*
 * Subclasses PBSer for PBEquipUpgradeMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipUpgradeMessagePBResponseSerializer : PBSer<PBEquipUpgradeMessage.PBResponse>
	{
	}
}
