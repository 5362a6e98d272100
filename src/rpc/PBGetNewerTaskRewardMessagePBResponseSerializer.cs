/*
 * Declares an empty PBSer subclass closed over the newer-task-reward response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetNewerTaskRewardMessagePBResponseSerializer : PBSer<PBGetNewerTaskRewardMessage.PBResponse>
	{
	}
}
