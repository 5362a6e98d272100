// Stand-in for the battle simulation (LBE): a unit in a fight, with its stats, hp and side.
using System;
using System.Collections.Generic;
using LBE.Configs;
using LBE.Data;

namespace LBE
{
	public class Warrior
	{
		public event Action<Warrior> OnDead;

		public int Id;

		public int Type;

		public WarriorInfo Info;

		public Ability[] Abilities;

		public List<Spell> Spells = new List<Spell>();

		// the army it fights in
		public bool isLeftSide;

		// the side it is drawn on (the other one when the display is reverted)
		public bool IsShowingLeft;

		public int InitialLeftGrid;

		public int InitialTopGrid;

		public float MaxHp;

		public float CurrentHp;

		public float Attack;

		public float AbilityPower;

		public Warrior(WarriorInfo info, Ability[] abilities)
		{
			Info = info;
			Type = info.Type;
			InitialLeftGrid = info.leftGrid;
			InitialTopGrid = info.topGrid;
			Abilities = abilities ?? new Ability[0];
			MaxHp = GetAbility(AbilityType.hp);
			Attack = GetAbility(AbilityType.attack);
			AbilityPower = GetAbility(AbilityType.ap);
			CurrentHp = info.serverHp >= 0 ? Math.Min(info.serverHp, MaxHp) : MaxHp;
		}

		public WarriorConfig Config
		{
			get
			{
				return Info.Config;
			}
		}

		public bool IsWall
		{
			get
			{
				return Info.IsWall;
			}
		}

		public bool IsHero
		{
			get
			{
				return Info.IsHero;
			}
		}

		public bool IsDead
		{
			get
			{
				return CurrentHp <= 0f;
			}
		}

		public float HpRate
		{
			get
			{
				return MaxHp > 0f ? CurrentHp / MaxHp : 0f;
			}
		}

		public float GetAbility(AbilityType type)
		{
			float value = 0f;
			foreach (Ability ability in Abilities)
			{
				if (ability.type == type)
				{
					value = ability.value;
				}
			}
			return value;
		}

		// returns the damage taken; raises OnDead when it kills
		internal float TakeDamage(float damage)
		{
			if (IsDead || damage <= 0f)
			{
				return 0f;
			}
			float taken = Math.Min(damage, CurrentHp);
			CurrentHp -= taken;
			if (CurrentHp <= 0f)
			{
				CurrentHp = 0f;
				if (OnDead != null)
				{
					OnDead(this);
				}
			}
			return taken;
		}
	}
}
