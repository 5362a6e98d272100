// Stand-in for the battle simulation (LBE.Data): an army (units and tech) and its int[][] form used in playbacks.
using System.Collections.Generic;

namespace LBE.Data
{
	public class ArmyInfo
	{
		public const int Data_Version = 1;

		// first int of each record
		public const int RECORD_WARRIOR = 1;
		public const int RECORD_HERO = 2;
		public const int RECORD_WALL = 3;
		public const int RECORD_TECH = 4;

		public List<WarriorInfo> AllWarriors = new List<WarriorInfo>();

		public TechSegment[] TechSegments;

		public LBE.BattleConstrains ConstrainChecker;

		public void AddWarrior(WarriorInfo info)
		{
			if (info != null)
			{
				AllWarriors.Add(info);
			}
		}

		// unit: [kind, type, level, leftGrid, topGrid, widthGrid, heightGrid, sourceHigh, sourceLow, serverHp, serverEnergy]
		//       a hero adds [upgrade, star, artifact, artifactLevel, destinyLevel, spellId, spellLevel, ...]; missing trailing values take their defaults
		// tech segment: [4, target, abilityType, float bits of value, target, abilityType, value bits, ...]
		public void Initiate(int[][] data, int version)
		{
			AllWarriors.Clear();
			TechSegments = null;
			if (data == null)
			{
				return;
			}
			List<TechSegment> segments = new List<TechSegment>();
			foreach (int[] rec in data)
			{
				if (rec == null || rec.Length < 2)
				{
					continue;
				}
				if (rec[0] == RECORD_TECH)
				{
					TechInfo tech = new TechInfo();
					for (int i = 1; i + 2 < rec.Length; i += 3)
					{
						tech.Delta(new TechItem((TechTarget)rec[i], (AbilityType)rec[i + 1], System.BitConverter.Int32BitsToSingle(rec[i + 2])));
					}
					segments.Add(new TechSegment(tech));
					continue;
				}
				if (rec[0] != RECORD_WARRIOR && rec[0] != RECORD_HERO && rec[0] != RECORD_WALL)
				{
					continue;
				}
				HeroInfo hero = rec[0] == RECORD_HERO ? new HeroInfo() : null;
				WarriorInfo info = hero ?? new WarriorInfo();
				info.Type = rec[1];
				info.level = At(rec, 2, 0);
				info.leftGrid = At(rec, 3, 0);
				info.topGrid = At(rec, 4, 0);
				info.WidthGrid = At(rec, 5, info.WidthGrid);
				info.HeightGrid = At(rec, 6, info.HeightGrid);
				info.source = ((long)At(rec, 7, 0) << 32) | (uint)At(rec, 8, 0);
				info.serverHp = At(rec, 9, -1);
				info.serverEnergy = At(rec, 10, -1);
				info.IsWall = rec[0] == RECORD_WALL;
				if (hero != null)
				{
					hero.upgrade = At(rec, 11, 0);
					hero.star = At(rec, 12, 0);
					hero.artifact = At(rec, 13, 0);
					hero.artifactLevel = At(rec, 14, 0);
					hero.destinyLevel = At(rec, 15, 0);
					int count = rec.Length > 16 ? rec.Length - 16 : 0;
					hero.SpellsInfo = new int[count];
					System.Array.Copy(rec, 16, hero.SpellsInfo, 0, count);
				}
				AllWarriors.Add(info);
			}
			if (segments.Count > 0)
			{
				TechSegments = segments.ToArray();
			}
		}

		public int[][] ToIntsInts()
		{
			List<int[]> data = new List<int[]>();
			foreach (WarriorInfo info in AllWarriors)
			{
				List<int> rec = new List<int>();
				rec.Add(info.IsHero ? RECORD_HERO : (info.IsWall ? RECORD_WALL : RECORD_WARRIOR));
				rec.Add(info.Type);
				rec.Add(info.level);
				rec.Add(info.leftGrid);
				rec.Add(info.topGrid);
				rec.Add(info.WidthGrid);
				rec.Add(info.HeightGrid);
				rec.Add((int)(info.source >> 32));
				rec.Add((int)info.source);
				rec.Add(info.serverHp);
				rec.Add(info.serverEnergy);
				HeroInfo hero = info as HeroInfo;
				if (hero != null)
				{
					rec.Add(hero.upgrade);
					rec.Add(hero.star);
					rec.Add(hero.artifact);
					rec.Add(hero.artifactLevel);
					rec.Add(hero.destinyLevel);
					if (hero.SpellsInfo != null)
					{
						rec.AddRange(hero.SpellsInfo);
					}
				}
				data.Add(rec.ToArray());
			}
			if (TechSegments != null)
			{
				foreach (TechSegment segment in TechSegments)
				{
					if (segment == null)
					{
						continue;
					}
					List<int> rec = new List<int>();
					rec.Add(RECORD_TECH);
					foreach (TechItem item in segment.Info.Items)
					{
						rec.Add((int)item.target);
						rec.Add((int)item.type);
						rec.Add(System.BitConverter.SingleToInt32Bits(item.value));
					}
					data.Add(rec.ToArray());
				}
			}
			return data.ToArray();
		}

		private static int At(int[] rec, int index, int defaultValue)
		{
			return index < rec.Length ? rec[index] : defaultValue;
		}
	}
}
