/*
 * Declares an empty subclass of PBSer bound to PBBuyVipRewardMessage.PBRequest, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBuyVipRewardMessagePBRequestSerializer : PBSer<PBBuyVipRewardMessage.PBRequest>
	{
	}
}
