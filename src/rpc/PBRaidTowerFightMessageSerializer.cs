/*
 * Closes PBSer over PBRaidTowerFightMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidTowerFightMessageSerializer : PBSer<PBRaidTowerFightMessage>
	{
	}
}
