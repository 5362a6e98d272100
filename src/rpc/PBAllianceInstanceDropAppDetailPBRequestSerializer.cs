/*
 * Binds PBSer to PBAllianceInstanceDropAppDetail.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceDropAppDetailPBRequestSerializer : PBSer<PBAllianceInstanceDropAppDetail.PBRequest>
	{
	}
}
