namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The destiny stars of the player.
    /// </summary>
    public class FateFrame : GUIFrame
    {
        public static FateFrame Instance = null;

        public FateFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", null);
        }
    }
}
