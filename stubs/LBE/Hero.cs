// Stand-in for the battle simulation (LBE): a hero in a fight; it gains energy and casts a spell when full.
using System;
using LBE.Data;

namespace LBE
{
	public class Hero : Warrior
	{
		public float MaxEnergy = 100f;

		public float Energy;

		public int Star;

		public Hero(HeroInfo info, Ability[] abilities) : base(info, abilities)
		{
			Star = info.star;
			Energy = info.serverEnergy >= 0 ? Math.Min(info.serverEnergy, MaxEnergy) : 0f;
		}

		public float EnergyRate
		{
			get
			{
				return MaxEnergy > 0f ? Energy / MaxEnergy : 0f;
			}
		}
	}
}
