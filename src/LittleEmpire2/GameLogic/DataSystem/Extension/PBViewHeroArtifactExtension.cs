using System.Collections.Generic;
using config;
using UnityEngine;
using view;

namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    /// <summary>
    /// What an artifact of the player shows, from its config and the config of its level.
    /// </summary>
    public static class PBViewHeroArtifactExtension
    {
        private static PBHeroArtifactConf GetConf(this PBViewHeroArtifact artifact)
        {
            return App.Game.ConfigureMgr.GetArtifactConf(artifact.gid);
        }

        private static PBArtifactLevelConf GetLevelConf(this PBViewHeroArtifact artifact)
        {
            List<PBArtifactLevelConf> levels = artifact.GetConf().levels;
            return levels.Find(e => e.level == artifact.level);
        }

        public static int GetConfQuality(this PBViewHeroArtifact artifact)
        {
            return artifact.GetConf().quality;
        }

        public static int GetConfType(this PBViewHeroArtifact artifact)
        {
            return artifact.GetConf().type;
        }

        public static string GetConfNameID(this PBViewHeroArtifact artifact)
        {
            return artifact.GetConf().nameId;
        }

        public static string GetConfInfo(this PBViewHeroArtifact artifact)
        {
            return artifact.GetConf().infoId;
        }

        public static Color GetConfQualityColor(this PBViewHeroArtifact artifact)
        {
            switch ((ArtifactQualityColor)artifact.GetConfQuality())
            {
                case ArtifactQualityColor.Green:
                    return new Color(0f, 1f, 0f);
                case ArtifactQualityColor.Blue:
                    return new Color(0f, 0.5f, 1f);
                case ArtifactQualityColor.Purple:
                    return new Color(0.6f, 0.2f, 0.8f);
            }
            return Color.white;
        }

        /// <summary>
        /// The attributes the artifact gives at its level.
        /// </summary>
        public static List<PBArtifactAttrConf> GetConfArtifactAttr(this PBViewHeroArtifact artifact)
        {
            PBArtifactLevelConf level = artifact.GetLevelConf();
            return level == null ? new List<PBArtifactAttrConf>() : level.attrConfs;
        }

        /// <summary>
        /// Gids of the artifacts this one is made of.
        /// </summary>
        public static List<int> GetConfMakeUpArtifacts(this PBViewHeroArtifact artifact)
        {
            return artifact.GetConf().makeUpArtifacts;
        }

        /// <summary>
        /// 0 when the artifact has no passive skill at its level.
        /// </summary>
        public static int GetConfPassiveSkillGid(this PBViewHeroArtifact artifact)
        {
            PBArtifactLevelConf level = artifact.GetLevelConf();
            return level == null ? 0 : level.passiveSkillGid;
        }

        /// <summary>
        /// Name of the passive skill; empty without one. A skill level below 0 means the level
        /// the artifact's level gives.
        /// </summary>
        public static string GetConfPassiveSkillTitleString(this PBViewHeroArtifact artifact, int skillLevel = -1)
        {
            PBSkillConf skill = App.Game.ConfigureMgr.GetSkillConf(artifact.GetConfPassiveSkillGid());
            if (skill == null)
            {
                return string.Empty;
            }
            if (skillLevel < 0)
            {
                skillLevel = artifact.GetLevelConf().skillLevel;
            }
            return MultilanguageMgr.GetMutiText(skill.nameId) + " Lv." + (skillLevel + 1);
        }

        public static string GetConfPassiveSkillInfoString(this PBViewHeroArtifact artifact, int skillLevel)
        {
            PBSkillConf skill = App.Game.ConfigureMgr.GetSkillConf(artifact.GetConfPassiveSkillGid());
            return skill == null ? string.Empty : MultilanguageMgr.GetMutiText(skill.descId);
        }

        /// <summary>
        /// Experience another artifact gains by absorbing this one: the base its config gives, what
        /// it took to reach its level, and what it has gained since.
        /// </summary>
        public static int GetAbsorbTotalXP(this PBViewHeroArtifact artifact)
        {
            int xp = artifact.GetConf().absorbXp + artifact.xp;
            foreach (PBArtifactLevelConf level in artifact.GetConf().levels)
            {
                if (level.level < artifact.level)
                {
                    xp += level.levelUpXp;
                }
            }
            return xp;
        }

        public static bool IsHighestLevel(this PBViewHeroArtifact artifact)
        {
            return artifact.level >= artifact.GetConf().levels.Count - 1;
        }
    }
}
