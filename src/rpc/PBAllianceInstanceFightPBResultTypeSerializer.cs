/*
 * Specializes the generic PBEnumSer base for the nested result-type enum, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceFightPBResultTypeSerializer : PBEnumSer<PBAllianceInstanceFight.PBResultType>
	{
	}
}
