/*
 * Binds the nested PBActivityOtherView type to PBSer; nothing is added.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserActivityPBActivityOtherViewSerializer : PBSer<PBViewUserActivity.PBActivityOtherView>
	{
	}
}
