/*
 * Closes PBSer over PBMainHeroActiveSkillMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMainHeroActiveSkillMessageSerializer : PBSer<PBMainHeroActiveSkillMessage>
	{
	}
}
