/*
 * Closes the generic PBSer base over PBVisitUserMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBVisitUserMessagePBRequestSerializer : PBSer<PBVisitUserMessage.PBRequest>
	{
	}
}
