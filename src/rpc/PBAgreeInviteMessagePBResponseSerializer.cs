/*
 * Binds PBSer to PBAgreeInviteMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAgreeInviteMessagePBResponseSerializer : PBSer<PBAgreeInviteMessage.PBResponse>
	{
	}
}
