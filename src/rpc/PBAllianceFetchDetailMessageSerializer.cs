/*
 * Binds PBSer to PBAllianceFetchDetailMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceFetchDetailMessageSerializer : PBSer<PBAllianceFetchDetailMessage>
	{
	}
}
