/*
 * The Cfg property loads the Resources text asset once and parses it with LitJson, and every
 * lookup goes through it, so the first lookup of any kind triggers the load. The instance, chest
 * and scenario managers are each built once on first access over the matching Cfg lists. Most
 * lookups search a list linearly and return the first match, so a duplicated key hides later
 * entries. GetHeroView and GetHeroConf first read the player's heroes from DataSysUser, then map a
 * hero's gid to its warrior config.
 */
using System.Collections.Generic;
using config;
using LitJson;
using LittleEmpire2.GameLogic.Conf;
using UnityEngine;
using view;

namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// The game's configuration tables, read on first use from the text asset Config/Config (a
    /// JSON file). Every lookup gives null for an entry the tables do not have.
    /// </summary>
    public class ConfigureMgr
    {
        /// <summary>
        /// A Resources path, relative to a Resources folder and given without a file extension.
        /// </summary>
        public const string ConfigPath = "Config/Config";

        /// <summary>
        /// The tables as the configuration file holds them.
        /// </summary>
        public class Configs
        {
            /// <summary>
            /// LitJson fills these by member name, so each field name must match its key in the
            /// JSON. A table the file leaves out keeps its empty list, while version, globalConf
            /// and equipEnhanceConfs stay null.
            /// </summary>
            public string version;
            public PBGlobalConf globalConf;
            public List<PBUserLevelConf> levelConf = new List<PBUserLevelConf>();
            public List<PBHeroDestinyConf> heroDestinyConf = new List<PBHeroDestinyConf>();
            public PBEquipEnhanceConf equipEnhanceConfs;
            public List<PBWarriorItemConf> warriorConf = new List<PBWarriorItemConf>();
            public List<PBItemConf> itemConf = new List<PBItemConf>();
            public List<PBVipConf> vipConf = new List<PBVipConf>();
            public List<PBStoreConf> storeConf = new List<PBStoreConf>();
            public List<PBBuildingConf> buildingConf = new List<PBBuildingConf>();
            public List<PBBuildingUpgradeConf> buildingUpgradeConf = new List<PBBuildingUpgradeConf>();
            public List<PBTavernConf> tavernConf = new List<PBTavernConf>();
            public List<PBHeroArtifactConf> artifactConf = new List<PBHeroArtifactConf>();
            public List<PBArtifactFragmentConf> artifactFragmentConf = new List<PBArtifactFragmentConf>();
            public List<PBAttributeConf> attributeConf = new List<PBAttributeConf>();
            public List<PBArenaShopConf> arenaShopConf = new List<PBArenaShopConf>();
            public List<PBEquipConf> equipConf = new List<PBEquipConf>();
            public List<PBEquipFragmentConf> equipFragmentConf = new List<PBEquipFragmentConf>();
            public List<PBGemConf> gemConf = new List<PBGemConf>();
            public List<PBGemFragmentConf> gemFragmentConf = new List<PBGemFragmentConf>();
            public List<PBScrollConf> scrollConf = new List<PBScrollConf>();
            public List<PBSkillConf> skillConf = new List<PBSkillConf>();
            public List<PBSoulFragmentConf> soulConf = new List<PBSoulFragmentConf>();
            public List<PBGuideConf> guideConf = new List<PBGuideConf>();
            public List<PBNewerTaskConf> newerTaskConf = new List<PBNewerTaskConf>();
            /// <summary>
            /// The task list and the daily tasks, in the form of the party tasks.
            /// </summary>
            public List<PBNewerTaskConf> taskConf = new List<PBNewerTaskConf>();
            public List<PBNewerTaskConf> dailyTaskConf = new List<PBNewerTaskConf>();
            public List<PBTechConf> techConf = new List<PBTechConf>();
            /// <summary>
            /// These three instance lists feed the managers built lazily below.
            /// </summary>
            public List<InstanceLevelConfig> instanceLevelConf = new List<InstanceLevelConfig>();
            public List<InstanceChestConfig> instanceChestConf = new List<InstanceChestConfig>();
            public List<ScenarioConfig> scenarioConf = new List<ScenarioConfig>();
            public List<TowerRaidInstanceConfig> towerRaidConf = new List<TowerRaidInstanceConfig>();
            public List<EventInstanceConfig> eventInstanceConf = new List<EventInstanceConfig>();
        }

        /// <summary>
        /// Null until Cfg is first read.
        /// </summary>
        private Configs cfg;
        /// <summary>
        /// This manager and the next two are created on first access and then reused.
        /// </summary>
        private InstanceConfMgr instanceConfMgr;
        private InstanceChestConfMgr instanceChestConfMgr;
        private ScenarioConfMgr scenarioConfMgr;

        public Configs Cfg
        {
            get
            {
                // If the asset is missing, asset is null and reading its text throws. If the JSON
                // fails to parse, JsonMapper throws. In either case cfg stays null, so the next
                // read tries the load again.
                if (cfg == null)
                {
                    TextAsset asset = Resources.Load(ConfigPath, typeof(TextAsset)) as TextAsset;
                    cfg = JsonMapper.ToObject<Configs>(asset.text);
                }
                return cfg;
            }
        }

        public InstanceConfMgr InstanceConfMgr
        {
            // The ?? assignment builds the manager on first read only; later reads return the same
            // instance.
            get { return instanceConfMgr ?? (instanceConfMgr = new InstanceConfMgr(Cfg.instanceLevelConf)); }
        }

        public InstanceChestConfMgr InstanceChestConfMgr
        {
            get { return instanceChestConfMgr ?? (instanceChestConfMgr = new InstanceChestConfMgr(Cfg.instanceChestConf)); }
        }

        public ScenarioConfMgr ScenarioConfMgr
        {
            get { return scenarioConfMgr ?? (scenarioConfMgr = new ScenarioConfMgr(Cfg.scenarioConf)); }
        }

        /// <summary>
        /// The player's own hero with this server id.
        /// </summary>
        public static PBViewHero GetHeroView(long heroId)
        {
            // This reads the player's data, not the config. It returns null when the player owns
            // no hero with this id.
            return App.Game.DataSysMgr.DataSysUser.ViewUser.heroes.Find(e => e.id == heroId);
        }

        public PBWarriorItemConf GetHeroConf(long heroId)
        {
            PBViewHero hero = GetHeroView(heroId);
            // The lookup goes in two steps: server hero id to the hero's gid, then gid to the
            // warrior config. It gives null if either step fails.
            return hero == null ? null : GetWarriorConf(hero.gid);
        }

        public PBWarriorItemConf GetWarriorConf(int gid)
        {
            // Warrior configs are keyed by gid; the first match is returned.
            return Cfg.warriorConf.Find(e => e.gid == gid);
        }

        public PBUserLevelConf GetUserLevelConf(int level)
        {
            // Matched on userLevel, so a level absent from the table gives null.
            return Cfg.levelConf.Find(e => e.userLevel == level);
        }

        public PBVipConf GetVipConf(int vipLevel)
        {
            return Cfg.vipConf.Find(e => e.vipLevel == vipLevel);
        }

        public PBStoreConf GetStoreItemConf(int gid, int storeType)
        {
            // Both gid and storeType must match, since one gid can be listed in several stores.
            return Cfg.storeConf.Find(e => e.gid == gid && e.storeType == storeType);
        }

        public PBItemConf GetItemConf(int gid)
        {
            return Cfg.itemConf.Find(e => e.gid == gid);
        }

        public PBBuildingConf GetBuildingConf(int type)
        {
            // Building configs are found by building type, not by gid.
            return Cfg.buildingConf.Find(e => e.type == type);
        }

        public PBBuildingUpgradeConf GetBuildingUpgradeConf(int type, int level)
        {
            // There is one upgrade entry per building type and level, and both must match.
            return Cfg.buildingUpgradeConf.Find(e => e.type == type && e.level == level);
        }

        public PBTavernConf GetTavernConf(int type)
        {
            return Cfg.tavernConf.Find(e => e.type == type);
        }

        public PBHeroArtifactConf GetArtifactConf(int gid)
        {
            return Cfg.artifactConf.Find(e => e.gid == gid);
        }

        /// <summary>
        /// The artifacts that this artifact goes into.
        /// </summary>
        public List<PBHeroArtifactConf> QueryHeroArtifactConfByArtifact(int gid)
        {
            // Each artifact's makeUpArtifacts lists the gids it is made from. FindAll returns an
            // empty list, not null, when none match.
            return Cfg.artifactConf.FindAll(e => e.makeUpArtifacts.Contains(gid));
        }

        public PBArtifactFragmentConf GetArtifactFragmentConf(int gid)
        {
            return Cfg.artifactFragmentConf.Find(e => e.gid == gid);
        }

        public PBAttributeConf GetAttributeConf(PBAbilityType type)
        {
            // Attribute configs use the enum's integer value as their gid.
            return Cfg.attributeConf.Find(e => e.gid == (int)type);
        }

        public Dictionary<int, PBArenaShopConf> GetBattleShopDic()
        {
            // A new dictionary is built on every call. If a gid repeats, the later entry
            // overwrites the earlier one.
            Dictionary<int, PBArenaShopConf> dic = new Dictionary<int, PBArenaShopConf>();
            foreach (PBArenaShopConf conf in Cfg.arenaShopConf)
            {
                dic[conf.gid] = conf;
            }
            return dic;
        }

        public PBHeroDestinyConf GetDestinyConf(int level)
        {
            // Destiny configs are keyed by level, not by gid.
            return Cfg.heroDestinyConf.Find(e => e.level == level);
        }

        public PBEquipConf GetEquipConf(int gid)
        {
            return Cfg.equipConf.Find(e => e.gid == gid);
        }

        public PBEquipFragmentConf GetEquipFragmentConf(int gid)
        {
            return Cfg.equipFragmentConf.Find(e => e.gid == gid);
        }

        public PBGemConf GetGemConf(int gid)
        {
            return Cfg.gemConf.Find(e => e.gid == gid);
        }

        public PBGemFragmentConf GetGemFragmentConf(int gid)
        {
            return Cfg.gemFragmentConf.Find(e => e.gid == gid);
        }

        public PBScrollConf GetScrollConf(int gid)
        {
            return Cfg.scrollConf.Find(e => e.gid == gid);
        }

        public PBSkillConf GetSkillConf(int gid)
        {
            return Cfg.skillConf.Find(e => e.gid == gid);
        }

        public PBSoulFragmentConf GetSoulConf(int gid)
        {
            return Cfg.soulConf.Find(e => e.gid == gid);
        }

        public PBGuideConf GetGuideConf(int gid)
        {
            return Cfg.guideConf.Find(e => e.gid == gid);
        }

        public PBNewerTaskConf GetServerPartyTaskConf(int gid)
        {
            // This searches newerTaskConf only; taskConf and dailyTaskConf are not searched here.
            return Cfg.newerTaskConf.Find(e => e.gid == gid);
        }
    }
}
