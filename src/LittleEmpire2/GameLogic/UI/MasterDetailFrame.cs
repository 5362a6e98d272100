namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The mastery of a hero.
    /// </summary>
    public class MasterDetailFrame : GUIFrame
    {
        public static MasterDetailFrame Instance = null;

        public MasterDetailFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
