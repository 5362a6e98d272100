/*
 * Closes the generic PBSer base over PBUseMasteryItemMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBUseMasteryItemMessagePBResponseSerializer : PBSer<PBUseMasteryItemMessage.PBResponse>
	{
	}
}
