/*
 * Closes PBSer over PBMainHeroOpenSkillMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMainHeroOpenSkillMessagePBResponseSerializer : PBSer<PBMainHeroOpenSkillMessage.PBResponse>
	{
	}
}
