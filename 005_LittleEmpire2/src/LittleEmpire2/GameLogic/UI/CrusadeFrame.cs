namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The crusade (expedition) map: its view holds ExpeditionMainFrameWrapper, which the crusade shop refreshes
    /// through this frame (RefreshCrusadeCoin).
    /// </summary>
    public class CrusadeFrame : GUIFrame
    {
        public static CrusadeFrame Instance = null;

        public CrusadeFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }
    }
}
