/*
 * Binds PBSer to PBAllianceGetMailsMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetMailsMessageSerializer : PBSer<PBAllianceGetMailsMessage>
	{
	}
}
