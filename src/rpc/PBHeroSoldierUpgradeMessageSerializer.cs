/*
 * Declares an empty PBSer subclass closed over the soldier-upgrade wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroSoldierUpgradeMessageSerializer : PBSer<PBHeroSoldierUpgradeMessage>
	{
	}
}
