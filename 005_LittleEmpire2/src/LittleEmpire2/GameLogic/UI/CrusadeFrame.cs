namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The crusade (expedition) entrance.
    /// </summary>
    public class CrusadeFrame : GUIFrame
    {
        public static CrusadeFrame Instance = null;

        public CrusadeFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
