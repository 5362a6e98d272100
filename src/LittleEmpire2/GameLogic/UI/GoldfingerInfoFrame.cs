namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The gold finger: buys gold with mojo, sometimes multiplied.
    /// </summary>
    public class GoldfingerInfoFrame : GUIFrame
    {
        public static GoldfingerInfoFrame Instance = null;

        public GoldfingerInfoFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public int GoldTotal;
        public int Times;

        public void Refresh()
        {
            CallWapperFunction("RefreshUI", this);
        }

        /// <summary>
        /// Shows the multiplier effect of the last purchase.
        /// </summary>
        public void SetEffect()
        {
            CallWapperFunction("SetEffect", Times);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }
    }
}
