/*
 * Typed PBSer subclass for the all-equip request; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnhanceHeroAllEquipMessagePBRequestSerializer : PBSer<PBEnhanceHeroAllEquipMessage.PBRequest>
	{
	}
}
