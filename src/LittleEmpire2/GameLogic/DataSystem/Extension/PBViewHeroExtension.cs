using config;
using LittleEmpire2.GameLogic.UI.Utils;
using view;

namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    /// <summary>
    /// What a hero of the player shows: its config, name, quality and skills. The main character
    /// takes the player's name and sex.
    /// </summary>
    public static class PBViewHeroExtension
    {
        public static PBWarriorItemConf GetConf(this PBViewHero hero)
        {
            return App.Game.ConfigureMgr.GetWarriorConf(hero.gid);
        }

        public static bool IsMainCharacter(this PBViewHero hero)
        {
            return hero.gid == PublicConst.InitHero;
        }

        public static string GetName(this PBViewHero hero)
        {
            if (hero.IsMainCharacter())
            {
                return App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.name;
            }
            return MultilanguageMgr.GetMutiText(hero.GetConf().nameId);
        }

        public static int GetQuality(this PBViewHero hero)
        {
            return hero.GetConf().GetQuality();
        }

        /// <summary>
        /// The player's sex for the main character, 0 for the others.
        /// </summary>
        public static int GetSex(this PBViewHero hero)
        {
            return hero.IsMainCharacter() ? App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sex : 0;
        }

        public static string GetHeroIconName(this PBViewHero hero)
        {
            if (hero.IsMainCharacter())
            {
                return UIUtils.GetUserHeroIconName(hero.GetSex());
            }
            return hero.GetConf().icon;
        }

        /// <summary>
        /// Gid of the skill in slot 1 to 4; 0 for an empty slot.
        /// </summary>
        public static int GetSkillGid(this PBViewHero hero, int slot)
        {
            switch (slot)
            {
                case 1:
                    return hero.skill1Gid;
                case 2:
                    return hero.skill2Gid;
                case 3:
                    return hero.skill3Gid;
                case 4:
                    return hero.skill4Gid;
            }
            return 0;
        }

        /// <summary>
        /// Whether the slot holds a learned skill.
        /// </summary>
        public static bool GetSkillStatus(this PBViewHero hero, int slot)
        {
            return hero.GetSkillGid(slot) != 0;
        }

        public static string GetSkillIcon(this PBViewHero hero, int slot)
        {
            PBSkillConf conf = App.Game.ConfigureMgr.GetSkillConf(hero.GetSkillGid(slot));
            return conf == null ? string.Empty : conf.icon;
        }
    }
}
