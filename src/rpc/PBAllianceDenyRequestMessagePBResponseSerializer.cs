/*
 * Binds PBSer to PBAllianceDenyRequestMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDenyRequestMessagePBResponseSerializer : PBSer<PBAllianceDenyRequestMessage.PBResponse>
	{
	}
}
