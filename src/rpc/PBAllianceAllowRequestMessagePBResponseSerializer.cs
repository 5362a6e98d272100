/*
 * Binds PBSer to PBAllianceAllowRequestMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceAllowRequestMessagePBResponseSerializer : PBSer<PBAllianceAllowRequestMessage.PBResponse>
	{
	}
}
