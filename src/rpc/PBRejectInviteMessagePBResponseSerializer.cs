/*
 * Closes the generic PBSer base over PBRejectInviteMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRejectInviteMessagePBResponseSerializer : PBSer<PBRejectInviteMessage.PBResponse>
	{
	}
}
