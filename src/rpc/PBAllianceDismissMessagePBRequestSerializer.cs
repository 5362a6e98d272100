/*
 * Binds PBSer to PBAllianceDismissMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDismissMessagePBRequestSerializer : PBSer<PBAllianceDismissMessage.PBRequest>
	{
	}
}
