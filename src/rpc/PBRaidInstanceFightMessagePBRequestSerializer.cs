/*
 * Closes PBSer over PBRaidInstanceFightMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidInstanceFightMessagePBRequestSerializer : PBSer<PBRaidInstanceFightMessage.PBRequest>
	{
	}
}
