/*
 * An empty subclass of PBSer over the nested PBViewUserLoopReward.RewardArray type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserLoopRewardRewardArraySerializer : PBSer<PBViewUserLoopReward.RewardArray>
	{
	}
}
