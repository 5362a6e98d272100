/*
 * Specializes the generic PBSer base for the nested request type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceWarMemberListPBRequestSerializer : PBSer<PBAllianceWarMemberList.PBRequest>
	{
	}
}
