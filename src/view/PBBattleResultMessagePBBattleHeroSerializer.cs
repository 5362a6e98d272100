/*
 * Closes the generic PBSer base over the nested PBBattleResultMessage.PBBattleHero type.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBBattleResultMessagePBBattleHeroSerializer : PBSer<PBBattleResultMessage.PBBattleHero>
	{
	}
}
