// Stand-in for the battle simulation (LBE): the rules of a fight, read from [type, value] pairs.
using System.Collections.Generic;

namespace LBE
{
	public class BattleConstrains
	{
		public List<BattleConstrain> Constrans = new List<BattleConstrain>();

		public BattleConstrains(BattleConstrain[] constrains)
		{
			if (constrains != null)
			{
				foreach (BattleConstrain c in constrains)
				{
					if (c != null)
					{
						Constrans.Add(c);
					}
				}
			}
		}

		public BattleConstrains(int[][] data)
		{
			if (data != null)
			{
				foreach (int[] pair in data)
				{
					if (pair != null && pair.Length >= 2)
					{
						Constrans.Add(new BattleConstrain((BattleConstrain.Type)pair[0], pair[1]));
					}
				}
			}
		}

		public BattleConstrain Find(BattleConstrain.Type type)
		{
			return Constrans.Find(e => e.type == type);
		}

		public int[][] ToIntsInts()
		{
			int[][] data = new int[Constrans.Count][];
			for (int i = 0; i < Constrans.Count; i++)
			{
				data[i] = new int[] { (int)Constrans[i].type, Constrans[i].count };
			}
			return data;
		}
	}
}
