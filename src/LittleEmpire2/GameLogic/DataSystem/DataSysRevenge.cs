using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The players who beat the player in the arena or robbed them, whom the player can strike
    /// back at.
    /// </summary>
    public class DataSysRevenge : DataSys
    {
        public enum RevengeBattleType
        {
            Arena,
            Grab
        }

        public List<PBViewArenaRevenge> ArenaRevenges = new List<PBViewArenaRevenge>();
        public List<PBViewArenaRevenge> GrabRevenges = new List<PBViewArenaRevenge>();

        public void ClearArenaRevengeData()
        {
            ArenaRevenges.Clear();
        }

        public void ClearGrabRevengeData()
        {
            GrabRevenges.Clear();
        }

        public void CreateData(List<PBViewArenaRevenge> list, RevengeBattleType type)
        {
            (type == RevengeBattleType.Arena ? ArenaRevenges : GrabRevenges).AddRange(list);
        }
    }
}
