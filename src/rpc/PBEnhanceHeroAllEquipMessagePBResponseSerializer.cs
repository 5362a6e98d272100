/*
 * Typed PBSer subclass for the all-equip response; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnhanceHeroAllEquipMessagePBResponseSerializer : PBSer<PBEnhanceHeroAllEquipMessage.PBResponse>
	{
	}
}
