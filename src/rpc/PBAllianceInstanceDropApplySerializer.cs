/*
 * Binds PBSer to PBAllianceInstanceDropApply as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceDropApplySerializer : PBSer<PBAllianceInstanceDropApply>
	{
	}
}
