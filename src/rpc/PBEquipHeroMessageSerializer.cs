/*
 * Subclasses PBSer for the outer PBEquipHeroMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipHeroMessageSerializer : PBSer<PBEquipHeroMessage>
	{
	}
}
