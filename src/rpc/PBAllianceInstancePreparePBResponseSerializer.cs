/*
 * Specializes the generic PBSer base for the nested response type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstancePreparePBResponseSerializer : PBSer<PBAllianceInstancePrepare.PBResponse>
	{
	}
}
