/*
 * Declares an empty PBSer subclass closed over the activity-rank wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivityRankMessageSerializer : PBSer<PBGetActivityRankMessage>
	{
	}
}
