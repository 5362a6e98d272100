/*
 * Declares an empty PBSer subclass closed over the raid-tower-top-rank response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetRaidTowerTopRankMessagePBResponseSerializer : PBSer<PBGetRaidTowerTopRankMessage.PBResponse>
	{
	}
}
