/*
 * Declares an empty PBSer subclass closed over the activity-reward response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivityRewardMessagePBResponseSerializer : PBSer<PBGetActivityRewardMessage.PBResponse>
	{
	}
}
