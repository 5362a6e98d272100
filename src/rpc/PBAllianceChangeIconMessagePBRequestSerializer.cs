/*
 * Binds PBSer to PBAllianceChangeIconMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceChangeIconMessagePBRequestSerializer : PBSer<PBAllianceChangeIconMessage.PBRequest>
	{
	}
}
