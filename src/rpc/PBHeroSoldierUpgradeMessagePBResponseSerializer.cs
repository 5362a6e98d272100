/*
 * Declares an empty PBSer subclass closed over the soldier-upgrade response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroSoldierUpgradeMessagePBResponseSerializer : PBSer<PBHeroSoldierUpgradeMessage.PBResponse>
	{
	}
}
