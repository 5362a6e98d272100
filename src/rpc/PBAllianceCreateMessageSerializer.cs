/*
 * Binds PBSer to PBAllianceCreateMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceCreateMessageSerializer : PBSer<PBAllianceCreateMessage>
	{
	}
}
