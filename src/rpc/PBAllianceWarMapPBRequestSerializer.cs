/*
 * Specializes the generic PBSer base for the nested request type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceWarMapPBRequestSerializer : PBSer<PBAllianceWarMap.PBRequest>
	{
	}
}
