/*
 * Specializes PBSer for PBViewReward and declares nothing further.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewRewardSerializer : PBSer<PBViewReward>
	{
	}
}
