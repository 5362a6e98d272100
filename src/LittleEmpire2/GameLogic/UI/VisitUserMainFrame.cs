namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The screen shown while visiting another player's city.
    /// </summary>
    public class VisitUserMainFrame : GUIFrame
    {
        public static VisitUserMainFrame Instance = null;

        public VisitUserMainFrame(int id) : base(id)
        {
            Instance = this;
        }
    }
}
