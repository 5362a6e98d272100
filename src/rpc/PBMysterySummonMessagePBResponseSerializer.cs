/*
 * Closes PBSer over PBMysterySummonMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysterySummonMessagePBResponseSerializer : PBSer<PBMysterySummonMessage.PBResponse>
	{
	}
}
