/*
 * Closes the generic PBSer base over PBRaidTowerSweepMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerSweepMessageSerializer : PBSer<PBRaidTowerSweepMessage>
	{
	}
}
