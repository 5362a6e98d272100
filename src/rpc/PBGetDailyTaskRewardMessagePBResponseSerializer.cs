/*
 * Declares an empty PBSer subclass closed over the daily-task-reward response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetDailyTaskRewardMessagePBResponseSerializer : PBSer<PBGetDailyTaskRewardMessage.PBResponse>
	{
	}
}
