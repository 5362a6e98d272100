/*
 * Binds PBSer to PBAllianceGetMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetMessagePBResponseSerializer : PBSer<PBAllianceGetMessage.PBResponse>
	{
	}
}
