/*
 * Closes the generic PBSer base over PBRaidTowerSweepMessage.PBTowerSweepReward and adds no
 * members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerSweepMessagePBTowerSweepRewardSerializer : PBSer<PBRaidTowerSweepMessage.PBTowerSweepReward>
	{
	}
}
