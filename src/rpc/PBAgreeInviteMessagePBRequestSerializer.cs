/*
 * Binds PBSer to PBAgreeInviteMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAgreeInviteMessagePBRequestSerializer : PBSer<PBAgreeInviteMessage.PBRequest>
	{
	}
}
