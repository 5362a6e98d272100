/*
 * Declares an empty PBSer subclass closed over the hero-skill-reset request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroSkillResetMessagePBRequestSerializer : PBSer<PBHeroSkillResetMessage.PBRequest>
	{
	}
}
