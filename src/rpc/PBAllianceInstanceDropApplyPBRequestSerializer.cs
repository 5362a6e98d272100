/*
 * Binds PBSer to PBAllianceInstanceDropApply.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceDropApplyPBRequestSerializer : PBSer<PBAllianceInstanceDropApply.PBRequest>
	{
	}
}
