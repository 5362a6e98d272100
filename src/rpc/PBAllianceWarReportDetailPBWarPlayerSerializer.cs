/*
 * Specializes the generic PBSer base for the nested player type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceWarReportDetailPBWarPlayerSerializer : PBSer<PBAllianceWarReportDetail.PBWarPlayer>
	{
	}
}
