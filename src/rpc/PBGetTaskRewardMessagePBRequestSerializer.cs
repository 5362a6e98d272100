/*
 * Declares an empty PBSer subclass closed over the task-reward request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetTaskRewardMessagePBRequestSerializer : PBSer<PBGetTaskRewardMessage.PBRequest>
	{
	}
}
