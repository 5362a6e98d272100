/*
 * Subclasses PBEnumSer for the nested HeroEquipPos enum, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipHeroMessageHeroEquipPosSerializer : PBEnumSer<PBEquipHeroMessage.HeroEquipPos>
	{
	}
}
