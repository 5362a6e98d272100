namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The bag; UseItemSuccessText is what to tell when the next item use succeeds.
    /// </summary>
    public class BagFrame : GUIFrame
    {
        public static BagFrame Instance = null;

        public BagFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static string UseItemSuccessText = string.Empty;
    }
}
