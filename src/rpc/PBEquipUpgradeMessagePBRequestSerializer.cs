/*
 * Subclasses PBSer for PBEquipUpgradeMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipUpgradeMessagePBRequestSerializer : PBSer<PBEquipUpgradeMessage.PBRequest>
	{
	}
}
