// Stand-in for the battle simulation (LBE.Utils): builds units from their info and computes their stats.
using System;
using LBE.Configs;
using LBE.Data;

namespace LBE.Utils
{
	public static class ArmyHelper
	{
		public static Warrior CreateSingle(WarriorInfo info, TechSegment[] techSegments)
		{
			Ability[] abilities = ComputeAbilities(info, techSegments);
			HeroInfo hero = info as HeroInfo;
			if (hero != null)
			{
				return new Hero(hero, abilities);
			}
			return new Warrior(info, abilities);
		}

		// base stats from kind, level, upgrade, star, spell levels, fate and artifact; then flat tech values, then tech scales
		public static Ability[] ComputeAbilities(WarriorInfo info, TechSegment[] techSegments)
		{
			float hp, attack, ap = 0f;
			HeroInfo hero = info as HeroInfo;
			if (info.IsWall)
			{
				hp = 1000f + 200f * info.level;
				attack = 0f;
			}
			else if (hero != null)
			{
				float[] bonus = ConfigsManager.Instance.GetHeroBonuses(hero);
				hp = 300f + 50f * hero.level + 100f * hero.upgrade + 50f * hero.star + bonus[(int)AbilityType.hp];
				attack = 30f + 5f * hero.level + 10f * hero.upgrade + 5f * hero.star + bonus[(int)AbilityType.attack];
				ap = 20f + 4f * hero.level + bonus[(int)AbilityType.ap];
				for (int i = 1; hero.SpellsInfo != null && i < hero.SpellsInfo.Length; i += 2)
				{
					ap += 5f * hero.SpellsInfo[i];
				}
			}
			else
			{
				hp = 100f + 20f * info.level;
				attack = 10f + 2f * info.level;
			}
			float hpScale = 1f, attackScale = 1f, apScale = 1f;
			if (techSegments != null)
			{
				foreach (TechSegment segment in techSegments)
				{
					if (segment == null)
					{
						continue;
					}
					foreach (TechItem item in segment.Info.Items)
					{
						if (!item.Applies(info))
						{
							continue;
						}
						switch (item.type)
						{
						case AbilityType.hp:
							hp += item.value;
							break;
						case AbilityType.attack:
							attack += item.value;
							break;
						case AbilityType.ap:
							ap += item.value;
							break;
						case AbilityType.hpScale:
							hpScale += item.value;
							break;
						case AbilityType.attackScale:
							attackScale += item.value;
							break;
						case AbilityType.apScale:
							apScale += item.value;
							break;
						}
					}
				}
			}
			return new Ability[]
			{
				new Ability(AbilityType.hp, Math.Max(1f, hp * Math.Max(0f, hpScale))),
				new Ability(AbilityType.attack, Math.Max(0f, attack * Math.Max(0f, attackScale))),
				new Ability(AbilityType.ap, Math.Max(0f, ap * Math.Max(0f, apScale)))
			};
		}
	}
}
