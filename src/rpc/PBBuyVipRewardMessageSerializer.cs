/*
 * Declares an empty subclass of PBSer bound to PBBuyVipRewardMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBuyVipRewardMessageSerializer : PBSer<PBBuyVipRewardMessage>
	{
	}
}
