using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// A row of the arena top list.
    /// </summary>
    public class TopListItemInfo
    {
        public PBViewPVPRankItem TopItem;
    }
}
