/*
 * Binds PBSer to PBAllianceInstanceDropApply.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceDropApplyPBResponseSerializer : PBSer<PBAllianceInstanceDropApply.PBResponse>
	{
	}
}
