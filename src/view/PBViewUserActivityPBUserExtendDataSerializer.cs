/*
 * Closes PBSer over the nested PBUserExtendData type; no members are added.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserActivityPBUserExtendDataSerializer : PBSer<PBViewUserActivity.PBUserExtendData>
	{
	}
}
