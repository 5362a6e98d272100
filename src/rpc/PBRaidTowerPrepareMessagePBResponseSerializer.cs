/*
 * Closes the generic PBSer base over PBRaidTowerPrepareMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerPrepareMessagePBResponseSerializer : PBSer<PBRaidTowerPrepareMessage.PBResponse>
	{
	}
}
