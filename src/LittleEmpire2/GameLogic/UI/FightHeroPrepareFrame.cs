namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The formation buttons (clear, save, load, auto) beside the battle screen, opened and closed
    /// with it; their messages go to BattleMainFrame.
    /// </summary>
    public class FightHeroPrepareFrame : GUIFrame
    {
        public FightHeroPrepareFrame(int id) : base(id)
        {
            isModal = false;
        }
    }
}
