/*
 * Closes the generic PBSer base over PBResortBagMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBResortBagMessagePBResponseSerializer : PBSer<PBResortBagMessage.PBResponse>
	{
	}
}
