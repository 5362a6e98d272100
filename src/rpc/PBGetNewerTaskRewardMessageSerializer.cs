/*
 * Declares an empty PBSer subclass closed over the newer-task-reward wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetNewerTaskRewardMessageSerializer : PBSer<PBGetNewerTaskRewardMessage>
	{
	}
}
