/*
 * Declares an empty subclass of PBSer bound to PBChargeGetRewardMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeGetRewardMessageSerializer : PBSer<PBChargeGetRewardMessage>
	{
	}
}
