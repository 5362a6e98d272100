/*
 * Closes the generic PBSer base over PBResortBagMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBResortBagMessagePBRequestSerializer : PBSer<PBResortBagMessage.PBRequest>
	{
	}
}
