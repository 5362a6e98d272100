/*
 * Declares an empty PBSer subclass closed over the daily-task-reward request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetDailyTaskRewardMessagePBRequestSerializer : PBSer<PBGetDailyTaskRewardMessage.PBRequest>
	{
	}
}
