/*
 * Closes the generic PBSer base over the nested PBViewCrusade.PBHistoryReward type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewCrusadePBHistoryRewardSerializer : PBSer<PBViewCrusade.PBHistoryReward>
	{
	}
}
