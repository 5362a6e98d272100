namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The castle (the player's main building): whose it is and its level.
    /// </summary>
    public class CastleFrame : GUIFrame
    {
        public static CastleFrame Instance = null;

        public CastleFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
