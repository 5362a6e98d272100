/*
 * Specializes PBSer for PBViewRaidTowerRankItem; the class body declares nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewRaidTowerRankItemSerializer : PBSer<PBViewRaidTowerRankItem>
	{
	}
}
