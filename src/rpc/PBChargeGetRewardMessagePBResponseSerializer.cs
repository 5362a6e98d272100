/*
 * Declares an empty subclass of PBSer bound to PBChargeGetRewardMessage.PBResponse, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeGetRewardMessagePBResponseSerializer : PBSer<PBChargeGetRewardMessage.PBResponse>
	{
	}
}
