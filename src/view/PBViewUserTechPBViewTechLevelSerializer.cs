/*
 * An empty subclass of PBSer over the nested PBViewUserTech.PBViewTechLevel type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserTechPBViewTechLevelSerializer : PBSer<PBViewUserTech.PBViewTechLevel>
	{
	}
}
