/*
 * PBSer specialization for PBViewSkill; the body adds nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewSkillSerializer : PBSer<PBViewSkill>
	{
	}
}
