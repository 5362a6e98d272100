/*
 * Subclasses PBSer for PBEquipHeroMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipHeroMessagePBRequestSerializer : PBSer<PBEquipHeroMessage.PBRequest>
	{
	}
}
