/*
 * Closes the generic PBSer base over PBVisitUserMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBVisitUserMessagePBResponseSerializer : PBSer<PBVisitUserMessage.PBResponse>
	{
	}
}
