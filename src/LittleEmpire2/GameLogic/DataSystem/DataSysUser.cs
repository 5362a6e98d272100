using System;
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic.DataSystem.Core;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using userconfigs;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's own city as the server last sent it. CommonResponseHandle merges every
    /// response into ViewUser; the screens read it and listen to Change.
    /// </summary>
    public class DataSysUser : DataSys
    {
        /// <summary>
        /// Session token from the login; null while nobody is logged in.
        /// </summary>
        public static string Token;
        public static bool CanBuyDiamond;

        public event Action<DataSysUser> Change;
        public event Action<DataSysUser> ArtifactChange;

        public PBViewUser ViewUser { get; private set; }
        public bool LevelInit;
        public bool hasActivationCode;
        public List<PBMojoConf> MojoConfs = new List<PBMojoConf>();
        public PBMojoConf ThirdPartyMojoConf;
        public List<PBActivityConf> ActivityConfs = new List<PBActivityConf>();
        public PBMysterySummonConf MysteryConfs;
        /// <summary>
        /// Device time zone minus server time zone, in minutes.
        /// </summary>
        public int offsetInMinute;
        public int HarvestGold;
        public int OriCityLevel;
        public bool NeedShowExpandTerrainRet;
        public int OriEnlargeProgress;
        /// <summary>
        /// Seconds until the name can be changed again.
        /// </summary>
        public int SetNameLeftTime;
        private Dictionary<long, string> itemEffects = new Dictionary<long, string>();

        public DataSysUser()
        {
            ResetAllData();
        }

        /// <summary>
        /// Forgets the logged-in player. The parts of the city that responses update field by field
        /// start empty, so the first sync can write into them.
        /// </summary>
        public void ResetAllData()
        {
            Token = null;
            ViewUser = new PBViewUser();
            ViewUser.userInfo = new PBViewUserSimple();
            ViewUser.altar = new PBViewUserAltar();
            ViewUser.tech = new PBViewUserTech();
            ViewUser.army = new PBViewArmy();
            LevelInit = false;
            hasActivationCode = false;
            MojoConfs.Clear();
            ThirdPartyMojoConf = null;
            ActivityConfs.Clear();
            MysteryConfs = null;
            offsetInMinute = 0;
            HarvestGold = 0;
            OriCityLevel = -1;
            NeedShowExpandTerrainRet = false;
            OriEnlargeProgress = 0;
            SetNameLeftTime = 0;
            itemEffects.Clear();
        }

        public void TriggerChangeEvent()
        {
            if (Change != null)
            {
                Change(this);
            }
        }

        public void TriggerArtifactChangeEvent()
        {
            if (ArtifactChange != null)
            {
                ArtifactChange(this);
            }
        }

        public void UpdateCreates(PBViewCreate create)
        {
            ViewUser.items.AddRange(create.items);
            ViewUser.heroes.AddRange(create.heroes);
            ViewUser.equips.AddRange(create.equips);
            ViewUser.artifacts.AddRange(create.artifacts);
        }

        /// <summary>
        /// Replaces each entry with the same id; an id not held yet is added.
        /// </summary>
        public void UpdateUpdates(PBViewUpdate update)
        {
            foreach (PBViewItem e in update.items)
            {
                Replace(ViewUser.items, ViewUser.items.FindIndex(o => o.id == e.id), e);
            }
            foreach (PBViewHero e in update.heroes)
            {
                Replace(ViewUser.heroes, ViewUser.heroes.FindIndex(o => o.id == e.id), e);
            }
            foreach (PBViewEquip e in update.equips)
            {
                Replace(ViewUser.equips, ViewUser.equips.FindIndex(o => o.id == e.id), e);
            }
            foreach (PBViewHeroArtifact e in update.artifacts)
            {
                Replace(ViewUser.artifacts, ViewUser.artifacts.FindIndex(o => o.id == e.id), e);
            }
        }

        public void UpdateDeletes(PBViewDelete delete)
        {
            ViewUser.items.RemoveAll(e => delete.items.Contains(e.id));
            ViewUser.heroes.RemoveAll(e => delete.heroes.Contains(e.id));
            ViewUser.equips.RemoveAll(e => delete.equips.Contains(e.id));
            ViewUser.artifacts.RemoveAll(e => delete.artifacts.Contains(e.id));
        }

        private static void Replace<T>(List<T> list, int index, T e)
        {
            if (index == -1)
            {
                list.Add(e);
            }
            else
            {
                list[index] = e;
            }
        }

        /// <summary>
        /// Remembers the effect text of each held item whose config has one.
        /// </summary>
        public void UpdateItemEffects(List<PBViewItem> items)
        {
            itemEffects.Clear();
            foreach (PBViewItem item in items)
            {
                PBItemConf conf = item.GetConf();
                if (conf != null && !string.IsNullOrEmpty(conf.effects))
                {
                    itemEffects[item.id] = conf.effects;
                }
            }
        }

        public PBViewItem GetItem(int gid)
        {
            return ViewUser.items.Find(e => e.gid == gid);
        }

        public PBViewUserActivity GetActivity(int type)
        {
            return ViewUser.activity.Find(e => e.actitityType == type);
        }

        public PBActivityConf GetActivityConf(int type)
        {
            return ActivityConfs.Find(e => e.type == type);
        }

        public PBViewHeroArtifact GetArtifactByID(long id)
        {
            return ViewUser.artifacts.Find(e => e.id == id);
        }

        public PBViewArtifactFragment GetArtifactFragment(int gid)
        {
            return ViewUser.heroArtFragments.Find(e => e.gid == gid);
        }

        public PBViewHero GetViewHeroByGid(int gid)
        {
            return ViewUser.heroes.Find(e => e.gid == gid);
        }

        /// <summary>
        /// The player's own hero (the main character).
        /// </summary>
        public PBViewHero GetMaiCharHero()
        {
            return ViewUser.heroes.Find(e => e.IsMainCharacter());
        }

        /// <summary>
        /// Hero gids lie in the hero range of the item gids; soldiers and the rest do not.
        /// </summary>
        public static bool IsHero(int gid)
        {
            return gid.IsHero();
        }

        public bool HaveAlliance()
        {
            return ViewUser.alliance != null && ViewUser.alliance.allianceSimple != null;
        }

        /// <summary>
        /// The opponent of the stage being played; stages count from 1.
        /// </summary>
        public PBViewCrusade.PBOpponent GetCurrentCrusadeOpponent()
        {
            PBViewCrusade crusade = ViewUser.crusade;
            int index = crusade.currentStage - 1;
            if (index < 0 || index >= crusade.opponets.Count)
            {
                return null;
            }
            return crusade.opponets[index];
        }

        /// <summary>
        /// 0 when there is no current stage.
        /// </summary>
        public int GetCurrentCrusadeLevelType()
        {
            PBViewCrusade.PBOpponent opponent = GetCurrentCrusadeOpponent();
            return opponent == null ? 0 : opponent.levelType;
        }

        /// <summary>
        /// A crusade hero keeps the hp and energy it had at the end of its last stage: fightedHeros
        /// holds gid, hp and energy triples.
        /// </summary>
        public void CompleteCrusadeHero(LBE.Data.HeroInfo hero)
        {
            List<int> fighted = ViewUser.crusade.fightedHeros;
            for (int i = 0; i + 2 < fighted.Count; i += 3)
            {
                if (fighted[i] == hero.Type)
                {
                    hero.serverHp = fighted[i + 1];
                    hero.serverEnergy = fighted[i + 2];
                    break;
                }
            }
        }

        /// <summary>
        /// The crusade building shows a marker while a crusade can be played on: it is open for the
        /// player's level and its last stage is not finished.
        /// </summary>
        public bool HaveCrusadeIndicator()
        {
            PBViewCrusade crusade = ViewUser.crusade;
            return crusade != null && !crusade.finalFinished
                && ViewUser.level >= LittleEmpire2.App.Game.ConfigureMgr.Cfg.globalConf.crusadeOpenLevel;
        }

        /// <summary>
        /// The big map only chooses between normal and elite instances, so it is skipped while the
        /// elite instances are still locked.
        /// </summary>
        public bool SkipBigMap()
        {
            DataSysAdventure adventure = LittleEmpire2.App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE) as DataSysAdventure;
            return adventure.IsEliteInstanceLocked();
        }

        /// <summary>
        /// The population the player's buildings provide.
        /// </summary>
        public int GetMaxPopulation()
        {
            int max = 0;
            foreach (PBViewBuilding building in ViewUser.buildings)
            {
                PBBuildingUpgradeConf conf = LittleEmpire2.App.Game.ConfigureMgr.GetBuildingUpgradeConf(building.type, building.level);
                if (conf != null)
                {
                    max += conf.population;
                }
            }
            return max;
        }
    }
}
