// Stand-in for the battle simulation (LBE.Data): the outcome of a fight and the units each side lost.
using System.Collections.Generic;

namespace LBE.Data
{
	public class BattleResult
	{
		public bool IsLeftWin;

		public List<WarriorInfo> LeftDeadWarriors = new List<WarriorInfo>();

		public List<WarriorInfo> RightDeadWarriors = new List<WarriorInfo>();
	}
}
