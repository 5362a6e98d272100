/*
 * Closes the generic PBSer base over PBRaidTowerSweepMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerSweepMessagePBResponseSerializer : PBSer<PBRaidTowerSweepMessage.PBResponse>
	{
	}
}
