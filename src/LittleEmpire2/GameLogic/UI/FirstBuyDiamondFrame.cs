namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The first purchase offer.
    /// </summary>
    public class FirstBuyDiamondFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor and null until the frame is built.
        /// </summary>
        public static FirstBuyDiamondFrame Instance = null;

        public FirstBuyDiamondFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
    }
}
