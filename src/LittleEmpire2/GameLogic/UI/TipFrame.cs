namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The toast (UICommon.ShowToast): its wrapper shows Text after Delay seconds and closes the
    /// frame a moment later.
    /// </summary>
    public class TipFrame : GUIFrame
    {
        public static TipFrame Instance = null;

        public TipFrame(int id) : base(id)
        {
            Instance = this;
        }

        public string Text;
        public float Delay;

        public override void Active()
        {
            base.Active();
            CallWapperFunction("ShowTip", this);
        }
    }
}
