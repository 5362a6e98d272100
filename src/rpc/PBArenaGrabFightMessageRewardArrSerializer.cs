/*
 * Declares an empty subclass of PBSer bound to the nested PBArenaGrabFightMessage.RewardArr type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaGrabFightMessageRewardArrSerializer : PBSer<PBArenaGrabFightMessage.RewardArr>
	{
	}
}
