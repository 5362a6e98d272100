/*
 * PBSer specialization for the nested PBUserActivityEntry type, with an empty body.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserActivityPBUserExtendDataPBUserActivityEntrySerializer : PBSer<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>
	{
	}
}
