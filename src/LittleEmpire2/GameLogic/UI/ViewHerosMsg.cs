using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Show the heroes of a player in the arena top list.
    /// </summary>
    public class ViewHerosMsg : GUIMsg
    {
        public ViewHerosMsg(TopListItemInfo item) : base("ViewHerosMsg")
        {
            Item = item;
        }

        public TopListItemInfo Item { get; private set; }
    }
}
