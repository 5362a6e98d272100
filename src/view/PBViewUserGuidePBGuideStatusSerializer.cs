/*
 * An empty subclass of PBEnumSer over the nested PBViewUserGuide.PBGuideStatus enum.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserGuidePBGuideStatusSerializer : PBEnumSer<PBViewUserGuide.PBGuideStatus>
	{
	}
}
