/*
 * Binds PBSer to PBAllianceGetMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceGetMessageSerializer : PBSer<PBAllianceGetMessage>
	{
	}
}
