/*
 * Classifies gids by kind and turns them into display names. Every Is test divides the gid by one
 * million and compares the result with a fixed kind number. GetName uses those tests to pick the
 * config table that holds the text key, and falls back to a key built from the gid.
 */
using config;

namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// The kind of a gid, from its millions part: 20 heroes, 21 hero souls, 30 equipment, 31
    /// equipment fragments, 40 gems, 41 gem fragments, 50 items, 60 skills, 70 artifacts, 71
    /// artifact fragments, 72 artifact scrolls, 98 the player's resources.
    /// </summary>
    public static class GlobalTypeExtension
    {
        private static int Kind(GlobalType type)
        {
            // Integer division drops the low six digits: Gold, 98000001, gives 98 and so counts as
            // a player resource, while any gid below 1000000 gives 0 and matches no kind.
            return (int)type / 1000000;
        }

        public static bool IsHero(this GlobalType type)
        {
            return Kind(type) == 20;
        }

        /// <summary>
        /// The int overloads cast the gid and reuse the enum test; only the hero and hero soul
        /// tests have one.
        /// </summary>
        public static bool IsHero(this int gid)
        {
            return ((GlobalType)gid).IsHero();
        }

        public static bool IsHeroSoul(this GlobalType type)
        {
            return Kind(type) == 21;
        }

        public static bool IsHeroSoul(this int gid)
        {
            return ((GlobalType)gid).IsHeroSoul();
        }

        public static bool IsEquip(this GlobalType type)
        {
            return Kind(type) == 30;
        }

        public static bool IsEquipFragment(this GlobalType type)
        {
            return Kind(type) == 31;
        }

        public static bool IsGem(this GlobalType type)
        {
            return Kind(type) == 40;
        }

        public static bool IsGemFragment(this GlobalType type)
        {
            return Kind(type) == 41;
        }

        public static bool IsItem(this GlobalType type)
        {
            return Kind(type) == 50;
        }

        public static bool IsSkill(this GlobalType type)
        {
            return Kind(type) == 60;
        }

        public static bool IsArtifact(this GlobalType type)
        {
            return Kind(type) == 70;
        }

        public static bool IsArtifactFragment(this GlobalType type)
        {
            return Kind(type) == 71;
        }

        public static bool IsScroll(this GlobalType type)
        {
            return Kind(type) == 72;
        }

        public static bool IsPlayerProp(this GlobalType type)
        {
            return Kind(type) == 98;
        }

        /// <summary>
        /// The name to show; a level above 0 is added as "+level". A gid without a named config
        /// shows its text key "item_" + gid.
        /// </summary>
        public static string GetName(this GlobalType type, int level)
        {
            // nameId stays null for a missing config and for kinds with no branch below, such as
            // equipment, gems, fragments other than hero souls, and player resources.
            string nameId = null;
            ConfigureMgr conf = App.Game.ConfigureMgr;
            if (type.IsHero())
            {
                PBWarriorItemConf hero = conf.GetWarriorConf((int)type);
                nameId = hero == null ? null : hero.nameId;
            }
            else if (type.IsHeroSoul())
            {
                PBSoulFragmentConf soul = conf.GetSoulConf((int)type);
                // A soul returns its hero's name by recursing with the same level, so the suffix
                // is added only once, by the inner call; a missing soul config gives an empty
                // string, not the item_ key.
                return soul == null ? string.Empty : ((GlobalType)soul.recruitHeroId).GetName(level);
            }
            else if (type.IsItem())
            {
                PBItemConf item = conf.GetItemConf((int)type);
                nameId = item == null ? null : item.nameId;
            }
            else if (type.IsArtifact() || type.IsScroll())
            {
                // Artifacts and scrolls share the artifact config, looked up by the same gid.
                PBHeroArtifactConf artifact = conf.GetArtifactConf((int)type);
                nameId = artifact == null ? null : artifact.nameId;
            }
            else if (type.IsSkill())
            {
                PBSkillConf skill = conf.GetSkillConf((int)type);
                nameId = skill == null ? null : skill.nameId;
            }
            // Example: Gold at level 2 has no branch, so the key is item_98000001 and the result
            // is that text plus " +2".
            string name = MultilanguageMgr.GetMutiText(nameId ?? ("item_" + (int)type));
            return level > 0 ? name + " +" + level : name;
        }
    }
}
