namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The mystery shop, or with IsGemShop the gem (crusade) shop.
    /// </summary>
    public class MysteryShopFrame : GUIFrame
    {
        public static MysteryShopFrame Instance = null;

        public MysteryShopFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public bool IsGemShop;

        /// <summary>
        /// The store type (storeConf) of the gem shop's items, priced in crusade coins.
        /// </summary>
        public const int CrusadeStoreType = 3;

        public void ShowMysteryShopFrame()
        {
            if (IsActive)
            {
                CallWapperFunction("RefreshUI", this);
            }
            else
            {
                App.Game.GUIFrameMgr.Active(ID);
            }
        }

        public void RefreshSingleItemStatus()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public void AutoRefreshMysteryShopFrame()
        {
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
