/*
 * Closes PBSer over PBInstanceSweepMessage.PBSweepReward and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceSweepMessagePBSweepRewardSerializer : PBSer<PBInstanceSweepMessage.PBSweepReward>
	{
	}
}
