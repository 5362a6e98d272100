/*
 * Closes the generic PBSer base over the nested PBViewBuilding.PBViewBuildingProduction type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewBuildingPBViewBuildingProductionSerializer : PBSer<PBViewBuilding.PBViewBuildingProduction>
	{
	}
}
