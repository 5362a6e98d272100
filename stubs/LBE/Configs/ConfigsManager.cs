// Stand-in for the battle simulation (LBE.Configs): the engine's configs: their version, the warrior and spell configs, and
// the fate and artifact attributes of the game's config.
using System.Collections.Generic;
using config;
using LBE.Data;

namespace LBE.Configs
{
	public class ConfigsManager
	{
		private static readonly ConfigsManager instance = new ConfigsManager();

		public static ConfigsManager Instance
		{
			get
			{
				return instance;
			}
		}

		public int VersionId = 1;

		private readonly Dictionary<long, WarriorConfig> warriors = new Dictionary<long, WarriorConfig>();

		private readonly Dictionary<int, SpellConfig> spells = new Dictionary<int, SpellConfig>();

		private readonly LittleEmpire2.GameLogic.ConfigureMgr tables = new LittleEmpire2.GameLogic.ConfigureMgr();

		public WarriorConfig GetWarriorConfig(int type, int upgrade)
		{
			lock (warriors)
			{
				WarriorConfig conf;
				long key = ((long)type << 32) | (uint)upgrade;
				if (!warriors.TryGetValue(key, out conf))
				{
					conf = new WarriorConfig(type, upgrade);
					warriors[key] = conf;
				}
				return conf;
			}
		}

		public SpellConfig GetSpellConfig(int type)
		{
			lock (spells)
			{
				SpellConfig conf;
				if (!spells.TryGetValue(type, out conf))
				{
					conf = new SpellConfig(type);
					spells[type] = conf;
				}
				return conf;
			}
		}

		// the hp, attack and ap (by AbilityType) a hero gains from the fate levels below its destiny level and from its
		// artifact's attributes at the artifact's level
		public float[] GetHeroBonuses(HeroInfo hero)
		{
			float[] bonus = new float[3];
			foreach (PBHeroDestinyConf fate in tables.Cfg.heroDestinyConf.FindAll(e => e.level < hero.destinyLevel))
			{
				bonus[(int)fate.attr1Type - 1] += fate.att1Value;
			}
			PBHeroArtifactConf artifact = tables.GetArtifactConf(hero.artifact);
			PBArtifactLevelConf level = artifact == null ? null : artifact.levels.Find(e => e.level == hero.artifactLevel);
			foreach (PBArtifactAttrConf attr in level == null ? new List<PBArtifactAttrConf>() : level.attrConfs)
			{
				bonus[(int)attr.attrType - 1] += attr.extra;
			}
			return bonus;
		}
	}
}
