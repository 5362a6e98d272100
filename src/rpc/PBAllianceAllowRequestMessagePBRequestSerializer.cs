/*
 * Binds PBSer to PBAllianceAllowRequestMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceAllowRequestMessagePBRequestSerializer : PBSer<PBAllianceAllowRequestMessage.PBRequest>
	{
	}
}
