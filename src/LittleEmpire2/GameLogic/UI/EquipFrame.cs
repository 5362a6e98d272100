namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The equipment of the heroes.
    /// </summary>
    public class EquipFrame : GUIFrame
    {
        public static EquipFrame Instance = null;

        public EquipFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
