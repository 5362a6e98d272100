/*
 * Closes PBSer over PBMysterySummonMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysterySummonMessagePBRequestSerializer : PBSer<PBMysterySummonMessage.PBRequest>
	{
	}
}
