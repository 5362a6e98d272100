// Stand-in for the battle simulation (LBE.Data): a hero in an army, with its upgrade, star, artifact and spells.
// The alias lets files that import only LBE (EmbattleOperation.cs) name it as well as those that import LBE.Data.
global using HeroInfo = LBE.Data.HeroInfo;

namespace LBE.Data
{
	public class HeroInfo : WarriorInfo
	{
		public int upgrade;

		public int star;

		public int artifact;

		public int artifactLevel;

		// spell id and spell level, in pairs
		public int[] SpellsInfo = new int[0];

		public HeroInfo()
		{
			WidthGrid = 2;
			HeightGrid = 2;
		}

		public HeroInfo(int type, int level, int upgrade, int star, int artifact, int leftGrid, int topGrid) : this()
		{
			this.Type = type;
			this.level = level;
			this.upgrade = upgrade;
			this.star = star;
			this.artifact = artifact;
			this.leftGrid = leftGrid;
			this.topGrid = topGrid;
		}

		public override bool IsHero
		{
			get
			{
				return true;
			}
		}
	}
}
