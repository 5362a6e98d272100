/*
 * Declares an empty subclass of PBSer bound to PBBuyVipRewardMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBuyVipRewardMessagePBResponseSerializer : PBSer<PBBuyVipRewardMessage.PBResponse>
	{
	}
}
