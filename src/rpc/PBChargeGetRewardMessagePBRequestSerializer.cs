/*
 * Declares an empty subclass of PBSer bound to PBChargeGetRewardMessage.PBRequest, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeGetRewardMessagePBRequestSerializer : PBSer<PBChargeGetRewardMessage.PBRequest>
	{
	}
}
