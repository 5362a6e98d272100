/*
 * Closes PBSer over PBRaidInstancePrepareMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRaidInstancePrepareMessagePBResponseSerializer : PBSer<PBRaidInstancePrepareMessage.PBResponse>
	{
	}
}
