/*
 * Declares an empty PBSer subclass closed over the raid-tower-top-rank request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetRaidTowerTopRankMessagePBRequestSerializer : PBSer<PBGetRaidTowerTopRankMessage.PBRequest>
	{
	}
}
