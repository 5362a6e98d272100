/*
 * Subclasses PBSer for PBEquipHeroMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipHeroMessagePBResponseSerializer : PBSer<PBEquipHeroMessage.PBResponse>
	{
	}
}
