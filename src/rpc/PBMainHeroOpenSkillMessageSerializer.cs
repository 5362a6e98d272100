/*
 * Closes PBSer over PBMainHeroOpenSkillMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMainHeroOpenSkillMessageSerializer : PBSer<PBMainHeroOpenSkillMessage>
	{
	}
}
