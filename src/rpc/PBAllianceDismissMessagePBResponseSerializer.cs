/*
 * Binds PBSer to PBAllianceDismissMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDismissMessagePBResponseSerializer : PBSer<PBAllianceDismissMessage.PBResponse>
	{
	}
}
