/*
 * Closes the generic PBSer base over the nested PBViewArmy.PBViewArmySoldierLevel type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewArmyPBViewArmySoldierLevelSerializer : PBSer<PBViewArmy.PBViewArmySoldierLevel>
	{
	}
}
