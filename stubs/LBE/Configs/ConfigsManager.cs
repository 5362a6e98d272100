// Stand-in for the battle simulation (LBE.Configs): the engine's configs: their version, and the warrior and spell configs.
using System.Collections.Generic;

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
	}
}
