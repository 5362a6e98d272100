/*
 * Closes PBSer over PBRaidTowerFightMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerFightMessagePBResponseSerializer : PBSer<PBRaidTowerFightMessage.PBResponse>
	{
	}
}
