/*
 * Binds PBSer to PBAllianceGetInstanceListMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetInstanceListMessageSerializer : PBSer<PBAllianceGetInstanceListMessage>
	{
	}
}
