/*
 * Binds PBSer to PBAllianceGetInstanceListMessage.PBResponse as a concrete type, adding no
 * members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetInstanceListMessagePBResponseSerializer : PBSer<PBAllianceGetInstanceListMessage.PBResponse>
	{
	}
}
