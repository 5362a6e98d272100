/*
 * Binds PBSer to PBAllianceChangeIconMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceChangeIconMessagePBResponseSerializer : PBSer<PBAllianceChangeIconMessage.PBResponse>
	{
	}
}
