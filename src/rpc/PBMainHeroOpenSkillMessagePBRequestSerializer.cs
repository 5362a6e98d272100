/*
 * Closes PBSer over PBMainHeroOpenSkillMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMainHeroOpenSkillMessagePBRequestSerializer : PBSer<PBMainHeroOpenSkillMessage.PBRequest>
	{
	}
}
