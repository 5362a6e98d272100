/*
 * Binds PBSer to PBAgreeInviteMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAgreeInviteMessageSerializer : PBSer<PBAgreeInviteMessage>
	{
	}
}
