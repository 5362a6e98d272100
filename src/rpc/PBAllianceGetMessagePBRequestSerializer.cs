/*
 * Binds PBSer to PBAllianceGetMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetMessagePBRequestSerializer : PBSer<PBAllianceGetMessage.PBRequest>
	{
	}
}
