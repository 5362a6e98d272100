/*
 * Declares an empty PBSer subclass closed over the raid-tower-top-rank wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetRaidTowerTopRankMessageSerializer : PBSer<PBGetRaidTowerTopRankMessage>
	{
	}
}
