/*
 * Declares PBViewUserRaidTowerSerializer as an empty subclass of PBSer over PBViewUserRaidTower.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserRaidTowerSerializer : PBSer<PBViewUserRaidTower>
	{
	}
}
