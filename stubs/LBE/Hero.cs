// Stand-in for the battle simulation (LBE): a hero in a fight; it gains energy and casts its spells on a tap, or by itself on auto.
using System;
using LBE.Data;

namespace LBE
{
	public class Hero : Warrior
	{
		public float MaxEnergy = 100f;

		public float Energy;

		public int Star;

		// the fight it is in
		internal BattleManager Manager;

		public Hero(HeroInfo info, Ability[] abilities) : base(info, abilities)
		{
			Star = info.star;
			Energy = info.serverEnergy >= 0 ? Math.Min(info.serverEnergy, MaxEnergy) : 0f;
			for (int i = 0; info.SpellsInfo != null && i + 1 < info.SpellsInfo.Length; i += 2)
			{
				if (info.SpellsInfo[i] != 0)
				{
					Spells.Add(new BigSpell(this, info.SpellsInfo[i], info.SpellsInfo[i + 1]));
				}
			}
		}

		public float EnergyRate
		{
			get
			{
				return MaxEnergy > 0f ? Energy / MaxEnergy : 0f;
			}
		}

		public Spell GetSpell(int type)
		{
			return Spells.Find(s => s.Type == type);
		}

		public BigSpell GetBigSpell(int index)
		{
			return index >= 0 && index < Spells.Count ? Spells[index] as BigSpell : null;
		}

		// cast at the next frame if it can be; recorded in the playback
		public void PostTapSpell(int type)
		{
			if (Manager != null)
			{
				Manager.PostManipulation(new TapSpellManipulation(Id, type));
			}
		}
	}
}
