/*
 * Closes the generic PBSer base over PBRejectInviteMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRejectInviteMessagePBRequestSerializer : PBSer<PBRejectInviteMessage.PBRequest>
	{
	}
}
