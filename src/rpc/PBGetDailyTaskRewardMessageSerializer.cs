/*
 * Declares an empty PBSer subclass closed over the daily-task-reward wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetDailyTaskRewardMessageSerializer : PBSer<PBGetDailyTaskRewardMessage>
	{
	}
}
