// Stand-in for the battle simulation (LBE.Data): one unit of an army as the formation and the playback describe it.
using LBE.Configs;

namespace LBE.Data
{
	public class WarriorInfo
	{
		// warrior type: the gid of its config
		public int Type;

		// server id of the hero it stands for, 0 for monsters and soldiers
		public long source;

		public int level;

		public int leftGrid;

		public int topGrid;

		public int WidthGrid = 1;

		public int HeightGrid = 1;

		public bool IsWall;

		// hp and energy carried over from an earlier fight, -1 when none
		public int serverHp = -1;

		public int serverEnergy = -1;

		// destiny level of a main character (in a hero's int[][] form)
		public int destinyLevel;

		public WarriorInfo()
		{
		}

		public WarriorInfo(int type, int level, int leftGrid, int topGrid)
		{
			this.Type = type;
			this.level = level;
			this.leftGrid = leftGrid;
			this.topGrid = topGrid;
		}

		public virtual bool IsHero
		{
			get
			{
				return false;
			}
		}

		public WarriorConfig Config
		{
			get
			{
				HeroInfo hero = this as HeroInfo;
				return ConfigsManager.Instance.GetWarriorConfig(Type, hero != null ? hero.upgrade : 0);
			}
		}
	}
}
