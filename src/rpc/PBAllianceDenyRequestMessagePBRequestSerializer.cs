/*
 * Binds PBSer to PBAllianceDenyRequestMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDenyRequestMessagePBRequestSerializer : PBSer<PBAllianceDenyRequestMessage.PBRequest>
	{
	}
}
