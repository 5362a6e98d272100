// Stand-in for the battle simulation (LBE.Configs): the engine's configs: their version and the warrior configs.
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

		private readonly Dictionary<int, WarriorConfig> warriors = new Dictionary<int, WarriorConfig>();

		public WarriorConfig GetWarriorConfig(int type)
		{
			lock (warriors)
			{
				WarriorConfig conf;
				if (!warriors.TryGetValue(type, out conf))
				{
					conf = new WarriorConfig(type);
					warriors[type] = conf;
				}
				return conf;
			}
		}
	}
}
