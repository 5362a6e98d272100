/*
 * Specializes the generic PBEnumSer base for the nested event-type enum, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceWarReportDetailPBWarEventTypeSerializer : PBEnumSer<PBAllianceWarReportDetail.PBWarEventType>
	{
	}
}
