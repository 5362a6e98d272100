/*
 * Closes the generic PBSer base over PBRejectInviteMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRejectInviteMessageSerializer : PBSer<PBRejectInviteMessage>
	{
	}
}
