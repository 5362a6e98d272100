/*
 * Subclasses PBSer for PBEnhanceHeroSkillMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnhanceHeroSkillMessagePBRequestSerializer : PBSer<PBEnhanceHeroSkillMessage.PBRequest>
	{
	}
}
