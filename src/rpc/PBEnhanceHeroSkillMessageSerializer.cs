/*
 * Subclasses PBSer for the outer PBEnhanceHeroSkillMessage type, with no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnhanceHeroSkillMessageSerializer : PBSer<PBEnhanceHeroSkillMessage>
	{
	}
}
