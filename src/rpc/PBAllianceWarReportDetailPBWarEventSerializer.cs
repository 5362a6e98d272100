/*
 * Specializes the generic PBSer base for the nested event type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceWarReportDetailPBWarEventSerializer : PBSer<PBAllianceWarReportDetail.PBWarEvent>
	{
	}
}
