namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The list of alliances to join.
    /// </summary>
    public class AllianceListFrame : GUIFrame
    {
        public static AllianceListFrame Instance = null;

        public AllianceListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
