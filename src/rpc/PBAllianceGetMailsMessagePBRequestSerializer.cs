/*
 * Binds PBSer to PBAllianceGetMailsMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetMailsMessagePBRequestSerializer : PBSer<PBAllianceGetMailsMessage.PBRequest>
	{
	}
}
