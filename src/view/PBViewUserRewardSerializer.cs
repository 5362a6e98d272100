/*
 * Declares PBViewUserRewardSerializer as an empty subclass of PBSer over PBViewUserReward.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserRewardSerializer : PBSer<PBViewUserReward>
	{
	}
}
