/*
 * Binds PBSer to PBAllianceCreateMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceCreateMessagePBResponseSerializer : PBSer<PBAllianceCreateMessage.PBResponse>
	{
	}
}
