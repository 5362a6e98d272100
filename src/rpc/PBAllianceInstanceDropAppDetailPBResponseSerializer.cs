/*
 * Binds PBSer to PBAllianceInstanceDropAppDetail.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceDropAppDetailPBResponseSerializer : PBSer<PBAllianceInstanceDropAppDetail.PBResponse>
	{
	}
}
