/*
 * Declares an empty PBSer subclass closed over the activity-rank response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivityRankMessagePBResponseSerializer : PBSer<PBGetActivityRankMessage.PBResponse>
	{
	}
}
