/*
 * Declares an empty PBSer subclass closed over the activity-reward request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivityRewardMessagePBRequestSerializer : PBSer<PBGetActivityRewardMessage.PBRequest>
	{
	}
}
