namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Buys a chosen number of one shop item; ViewTypeForOnlyGold makes it the gold purchase.
    /// </summary>
    public class ShopCountFrame : GUIFrame
    {
        public static ShopCountFrame Instance = null;

        public ShopCountFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public const int ViewTypeForOnlyGold = 1;
        public int ViewType;
        public int ShopItemGid;

        /// <summary>
        /// After a purchase: the held amounts and the next price are shown again.
        /// </summary>
        public void ShowBuyResultTips()
        {
            CallWapperFunction("RefreshUI", this);
            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_820"));
        }

        public void ShowBuyGoldTips()
        {
            ShowBuyResultTips();
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }

        /// <summary>
        /// The gold view lasts one opening.
        /// </summary>
        public override void DeActive()
        {
            base.DeActive();
            ViewType = 0;
        }
    }
}
