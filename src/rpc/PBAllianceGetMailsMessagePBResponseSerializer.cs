/*
 * Binds PBSer to PBAllianceGetMailsMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetMailsMessagePBResponseSerializer : PBSer<PBAllianceGetMailsMessage.PBResponse>
	{
	}
}
