/*
 * Binds PBSer to PBAllianceFetchDetailMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceFetchDetailMessagePBRequestSerializer : PBSer<PBAllianceFetchDetailMessage.PBRequest>
	{
	}
}
