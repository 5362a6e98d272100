/*
 * Closes PBSer over PBRaidInstancePrepareMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidInstancePrepareMessagePBRequestSerializer : PBSer<PBRaidInstancePrepareMessage.PBRequest>
	{
	}
}
