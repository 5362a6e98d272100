/*
 * Specializes the generic PBSer base for the nested detail type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceWarReportDetailPBWarDetailSerializer : PBSer<PBAllianceWarReportDetail.PBWarDetail>
	{
	}
}
