/*
 * Closes PBSer over PBRaidInstanceFightMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidInstanceFightMessagePBResponseSerializer : PBSer<PBRaidInstanceFightMessage.PBResponse>
	{
	}
}
