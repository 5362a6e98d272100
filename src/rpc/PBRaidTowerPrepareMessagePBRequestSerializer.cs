/*
 * Closes PBSer over PBRaidTowerPrepareMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerPrepareMessagePBRequestSerializer : PBSer<PBRaidTowerPrepareMessage.PBRequest>
	{
	}
}
