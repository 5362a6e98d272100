/*
 * Declares an empty PBSer subclass closed over the task-reward response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetTaskRewardMessagePBResponseSerializer : PBSer<PBGetTaskRewardMessage.PBResponse>
	{
	}
}
