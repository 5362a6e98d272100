/*
 * Typed PBSer subclass for the all-equip message; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnhanceHeroAllEquipMessageSerializer : PBSer<PBEnhanceHeroAllEquipMessage>
	{
	}
}
