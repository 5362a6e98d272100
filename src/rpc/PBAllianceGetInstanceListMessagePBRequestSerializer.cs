/*
 * Binds PBSer to PBAllianceGetInstanceListMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetInstanceListMessagePBRequestSerializer : PBSer<PBAllianceGetInstanceListMessage.PBRequest>
	{
	}
}
