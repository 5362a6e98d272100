/*
 * Declares an empty PBSer subclass closed over the hero-skill-reset wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroSkillResetMessageSerializer : PBSer<PBHeroSkillResetMessage>
	{
	}
}
