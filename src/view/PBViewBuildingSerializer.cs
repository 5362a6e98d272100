/*
 * Closes the generic PBSer base over PBViewBuilding with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewBuildingSerializer : PBSer<PBViewBuilding>
	{
	}
}
