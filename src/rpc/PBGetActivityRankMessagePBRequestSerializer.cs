/*
 * Declares an empty PBSer subclass closed over the activity-rank request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivityRankMessagePBRequestSerializer : PBSer<PBGetActivityRankMessage.PBRequest>
	{
	}
}
