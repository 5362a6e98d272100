/*
 * Closes PBSer over PBMainHeroActiveSkillMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMainHeroActiveSkillMessagePBRequestSerializer : PBSer<PBMainHeroActiveSkillMessage.PBRequest>
	{
	}
}
