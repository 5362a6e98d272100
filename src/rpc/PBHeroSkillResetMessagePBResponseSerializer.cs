/*
 * Declares an empty PBSer subclass closed over the hero-skill-reset response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroSkillResetMessagePBResponseSerializer : PBSer<PBHeroSkillResetMessage.PBResponse>
	{
	}
}
