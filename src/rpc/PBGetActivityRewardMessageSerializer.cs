/*
 * Declares an empty PBSer subclass closed over the activity-reward wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivityRewardMessageSerializer : PBSer<PBGetActivityRewardMessage>
	{
	}
}
