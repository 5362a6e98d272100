using System.Collections.Generic;
using config;
using LBE;
using LBE.Data;
using LBE.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using UnityEngine;
using userconfigs;
using view;

namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// Turns the player's data into battle data, and the texts and markers of the activities.
    /// </summary>
    public static class GameLogicUtil
    {
        private const string FirstTimeShooterKey = "FirstTimeShooter_";

        /// <summary>
        /// The battle record of one of the player's heroes.
        /// </summary>
        public static HeroInfo CreateHeroInfo(PBViewHero hero, int leftGrid, int topGrid)
        {
            return CreateHeroInfo(App.Game.DataSysMgr.DataSysUser.ViewUser, hero, leftGrid, topGrid);
        }

        /// <summary>
        /// The battle record of one of the user's heroes: level, upgrade and star, the worn
        /// artifact at its level, the user's fate level for the main character, and its skills
        /// as gid and level pairs.
        /// </summary>
        public static HeroInfo CreateHeroInfo(PBViewUser user, PBViewHero hero, int leftGrid, int topGrid)
        {
            PBViewHeroArtifact artifact = user.artifacts.Find(e => e.id == hero.artifactId);
            HeroInfo info = new HeroInfo(hero.gid, hero.level, hero.upgrade, hero.upgrade, artifact == null ? 0 : artifact.gid, leftGrid, topGrid);
            info.source = hero.id;
            info.artifactLevel = artifact == null ? 0 : artifact.level;
            info.destinyLevel = hero.IsMainCharacter() ? user.destiny.level : 0;
            List<int> spells = new List<int>();
            int[] gids = new int[] { hero.skill1Gid, hero.skill2Gid, hero.skill3Gid, hero.skill4Gid };
            int[] levels = new int[] { hero.skill1Level, hero.skill2Level, hero.skill3Level, hero.skill4Level };
            for (int i = 0; i < gids.Length; i++)
            {
                if (gids[i] != 0)
                {
                    spells.Add(gids[i]);
                    spells.Add(levels[i]);
                }
            }
            info.SpellsInfo = spells.ToArray();
            return info;
        }

        public static Warrior[] CreateWarriors(PBViewHero[] heros)
        {
            TechSegment[] techSegments = GetAllTechSegments();
            Warrior[] warriors = new Warrior[heros.Length];
            for (int i = 0; i < heros.Length; i++)
            {
                warriors[i] = ArmyHelper.CreateSingle(CreateHeroInfo(heros[i], 0, 0), techSegments);
            }
            return warriors;
        }

        public static ArmyInfo GetEmptyArmyInfoWithAllTechSegments()
        {
            ArmyInfo army = new ArmyInfo();
            army.TechSegments = GetAllTechSegments();
            return army;
        }

        public static void SetArmyInfoWithAllTechSegments(ref ArmyInfo army)
        {
            army.TechSegments = GetAllTechSegments();
        }

        /// <summary>
        /// One segment for the player's tech and one for each altar tech: tech i at level n gives
        /// n times the bonus its config names.
        /// </summary>
        private static TechSegment[] GetAllTechSegments()
        {
            PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
            List<PBViewUserTech> techs = new List<PBViewUserTech>();
            techs.Add(user.tech);
            techs.AddRange(user.altar.techs);
            List<TechSegment> segments = new List<TechSegment>();
            foreach (PBViewUserTech tech in techs)
            {
                TechInfo info = new TechInfo();
                for (int i = 0; i < tech.techLevel.Count; i++)
                {
                    PBTechConf conf = App.Game.ConfigureMgr.Cfg.techConf.Find(e => e.index == i);
                    if (conf != null && tech.techLevel[i] > 0)
                    {
                        info.Delta(new TechItem((TechTarget)conf.target, (AbilityType)conf.abilityType, (float)(conf.valuePerLevel * tech.techLevel[i])));
                    }
                }
                segments.Add(new TechSegment(info));
            }
            return segments.ToArray();
        }

        /// <summary>
        /// Whether the player holds a fragment that makes this artifact.
        /// </summary>
        public static bool HaveScrollFragmentForArtifact(PBHeroArtifactConf conf)
        {
            foreach (PBViewArtifactFragment fragment in App.Game.DataSysMgr.DataSysUser.ViewUser.heroArtFragments)
            {
                PBArtifactFragmentConf fragmentConf = App.Game.ConfigureMgr.GetArtifactFragmentConf(fragment.gid);
                if (fragment.count > 0 && fragmentConf != null && fragmentConf.artifactGid == conf.gid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The activity types the activity screen has a page for.
        /// </summary>
        public static bool IsSpecialActivity(int type)
        {
            switch (type)
            {
                case game.Constants.ACTIVITY_ID_FUND:
                case game.Constants.ACTIVITY_ID_SIGNIN:
                case game.Constants.ACTIVITY_ID_RECOVER:
                case game.Constants.ACTIVITY_ID_NEW_LEVEL:
                case game.Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN:
                case game.Constants.ACTIVITY_ID_EXCHANGE_SHOP_BLUE:
                case game.Constants.ACTIVITY_ID_BUY:
                case game.Constants.ACTIVITY_ID_JJ_CARD:
                case game.Constants.ACTIVITY_ID_JJ_CARD_NEW:
                case game.Constants.ACTIVITY_ID_PVP_RANK:
                case game.Constants.ACTIVITY_ID_MAGIC_WORD:
                case game.Constants.ACTIVITY_ID_PHONE_CHARGE:
                case game.Constants.ACTIVITY_ID_SHOOTER:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Whether a conf of the same type is in the list already.
        /// </summary>
        public static bool ContainsConf(List<PBActivityConf> confs, PBActivityConf conf)
        {
            return confs.Exists(e => e.type == conf.type);
        }

        private static string ShooterKey()
        {
            return FirstTimeShooterKey + App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.id;
        }

        /// <summary>
        /// The shooter activity is marked until the player has opened it once.
        /// </summary>
        public static bool GetActivityIndicator(int type)
        {
            return type == game.Constants.ACTIVITY_ID_SHOOTER && string.IsNullOrEmpty(PlayerPrefs.GetString(ShooterKey()));
        }

        public static void ClearFirstTimeShooterIndicator()
        {
            PlayerPrefs.SetString(ShooterKey(), "1");
        }

        public static string GetRewardTitle(PBActivityConf conf)
        {
            return MultilanguageMgr.GetMutiText("activity_title_" + conf.type);
        }

        public static string GetRewardDesc(PBActivityConf conf)
        {
            return MultilanguageMgr.GetMutiText("activity_desc_" + conf.type);
        }

        /// <summary>
        /// The rule's text for its activity, with the rule's values in its places.
        /// </summary>
        public static string GetRewardRuleDesc(PBActivityRuleConf conf)
        {
            return string.Format(MultilanguageMgr.GetMutiText("activity_rule_" + conf.activityId), conf.value1, conf.value2, conf.value3, conf.value4, conf.value5);
        }
    }
}
