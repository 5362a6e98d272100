// Stand-in for the battle simulation (LBE): one side of a fight: the army it was given and its units.
using System.Collections.Generic;
using LBE.Data;

namespace LBE
{
	public class Army
	{
		public ArmyInfo ArmyInfo;

		public List<Warrior> Warriors = new List<Warrior>();

		public List<Hero> Heros = new List<Hero>();

		public Army(ArmyInfo armyInfo)
		{
			ArmyInfo = armyInfo;
		}

		public void Add(Warrior warrior)
		{
			Warriors.Add(warrior);
			Hero hero = warrior as Hero;
			if (hero != null)
			{
				Heros.Add(hero);
			}
		}

		// alive units that fight (walls only block)
		public bool HasFighters()
		{
			return Warriors.Exists(w => !w.IsDead && !w.IsWall);
		}

		public float RemainingHp()
		{
			float hp = 0f;
			foreach (Warrior w in Warriors)
			{
				if (!w.IsWall)
				{
					hp += w.CurrentHp;
				}
			}
			return hp;
		}
	}
}
