/*
 * Closes the generic PBSer base over PBRaidTowerPrepareMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerPrepareMessageSerializer : PBSer<PBRaidTowerPrepareMessage>
	{
	}
}
