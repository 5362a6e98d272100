/*
 * Closes the generic PBSer base over PBRaidTowerSweepMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerSweepMessagePBRequestSerializer : PBSer<PBRaidTowerSweepMessage.PBRequest>
	{
	}
}
