/*
 * Closes PBSer over PBRaidInstanceFightMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidInstanceFightMessageSerializer : PBSer<PBRaidInstanceFightMessage>
	{
	}
}
