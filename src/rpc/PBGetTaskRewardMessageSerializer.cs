/*
 * Declares an empty PBSer subclass closed over the task-reward wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetTaskRewardMessageSerializer : PBSer<PBGetTaskRewardMessage>
	{
	}
}
