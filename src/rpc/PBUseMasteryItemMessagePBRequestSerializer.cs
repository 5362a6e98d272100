/*
 * Closes the generic PBSer base over PBUseMasteryItemMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUseMasteryItemMessagePBRequestSerializer : PBSer<PBUseMasteryItemMessage.PBRequest>
	{
	}
}
