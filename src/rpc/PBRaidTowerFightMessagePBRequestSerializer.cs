/*
 * Closes PBSer over PBRaidTowerFightMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerFightMessagePBRequestSerializer : PBSer<PBRaidTowerFightMessage.PBRequest>
	{
	}
}
