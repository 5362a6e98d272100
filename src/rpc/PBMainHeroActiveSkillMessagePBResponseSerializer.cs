/*
 * Closes PBSer over PBMainHeroActiveSkillMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMainHeroActiveSkillMessagePBResponseSerializer : PBSer<PBMainHeroActiveSkillMessage.PBResponse>
	{
	}
}
