/*
 * Declares PBViewUserLoopRewardSerializer as an empty subclass of PBSer over PBViewUserLoopReward.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserLoopRewardSerializer : PBSer<PBViewUserLoopReward>
	{
	}
}
