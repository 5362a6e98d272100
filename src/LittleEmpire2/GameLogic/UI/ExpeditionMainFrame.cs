namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The crusade map; ShowResult asks it to show how the last fight ended.
    /// </summary>
    public class ExpeditionMainFrame : GUIFrame
    {
        public static ExpeditionMainFrame Instance = null;

        public ExpeditionMainFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public bool ShowResult;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }
    }
}
