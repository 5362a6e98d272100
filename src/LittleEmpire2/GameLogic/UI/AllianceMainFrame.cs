namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The player's alliance; QuitAlliance marks that the player is leaving it.
    /// </summary>
    public class AllianceMainFrame : GUIFrame
    {
        public static AllianceMainFrame Instance = null;

        public AllianceMainFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static bool QuitAlliance;
    }
}
