/*
 * Declares an empty PBSer subclass closed over the soldier-upgrade request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroSoldierUpgradeMessagePBRequestSerializer : PBSer<PBHeroSoldierUpgradeMessage.PBRequest>
	{
	}
}
