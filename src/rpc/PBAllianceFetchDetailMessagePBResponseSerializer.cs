/*
 * Binds PBSer to PBAllianceFetchDetailMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceFetchDetailMessagePBResponseSerializer : PBSer<PBAllianceFetchDetailMessage.PBResponse>
	{
	}
}
