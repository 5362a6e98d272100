/*
 * Closes the generic PBSer base over PBVisitUserMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBVisitUserMessageSerializer : PBSer<PBVisitUserMessage>
	{
	}
}
