/*
 * Closes the generic PBSer base over the nested PBViewArmy.PBViewArmySoldierCount type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewArmyPBViewArmySoldierCountSerializer : PBSer<PBViewArmy.PBViewArmySoldierCount>
	{
	}
}
