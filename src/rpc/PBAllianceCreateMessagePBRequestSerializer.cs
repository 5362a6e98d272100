/*
 * Binds PBSer to PBAllianceCreateMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceCreateMessagePBRequestSerializer : PBSer<PBAllianceCreateMessage.PBRequest>
	{
	}
}
