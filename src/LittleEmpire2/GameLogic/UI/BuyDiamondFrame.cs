namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The diamond (mojo) purchase screen; its offers depend on the VIP level, and payment goes
    /// through the billing stand-in.
    /// </summary>
    public class BuyDiamondFrame : GUIFrame
    {
        public static BuyDiamondFrame Instance = null;

        public BuyDiamondFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void Refresh()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }
    }
}
