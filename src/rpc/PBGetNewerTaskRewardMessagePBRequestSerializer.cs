/*
 * Declares an empty PBSer subclass closed over the newer-task-reward request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetNewerTaskRewardMessagePBRequestSerializer : PBSer<PBGetNewerTaskRewardMessage.PBRequest>
	{
	}
}
