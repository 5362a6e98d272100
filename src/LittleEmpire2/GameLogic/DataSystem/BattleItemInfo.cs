using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// An arena opponent; Self marks the player's own row, Index its place in the list.
    /// </summary>
    public class BattleItemInfo
    {
        public PBViewPVPOpponent Opponent;
        public bool Self;
        public int Index;
    }
}
