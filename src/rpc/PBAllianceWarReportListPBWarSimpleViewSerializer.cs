/*
 * Specializes the generic PBSer base for the nested war view type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceWarReportListPBWarSimpleViewSerializer : PBSer<PBAllianceWarReportList.PBWarSimpleView>
	{
	}
}
