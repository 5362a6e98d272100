/*
 * PBSer specialization for PBViewUserArtifactSkill, adding no members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewUserArtifactSkillSerializer : PBSer<PBViewUserArtifactSkill>
	{
	}
}
