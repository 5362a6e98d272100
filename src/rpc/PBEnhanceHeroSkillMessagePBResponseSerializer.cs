/*
 * Subclasses PBSer for PBEnhanceHeroSkillMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEnhanceHeroSkillMessagePBResponseSerializer : PBSer<PBEnhanceHeroSkillMessage.PBResponse>
	{
	}
}
