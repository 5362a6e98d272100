using System;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The shop; also the gate that every purchase goes through when gold or mojo (diamonds) is
    /// short.
    /// </summary>
    public class ShopFrame : GUIFrame
    {
        public static ShopFrame Instance = null;

        /// <summary>
        /// The shop item that is bought for gold: its config gives the gold of one.
        /// </summary>
        public const int GoldItemGid = 50000007;

        public ShopFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public int CurrentTab;
        public int chooseShopItemIndex;

        /// <summary>
        /// Short of gold: the purchase screen opens on gold, to buy it with mojo.
        /// </summary>
        public void DealInsufficientGold()
        {
            ShopCountFrame.Instance.ViewType = ShopCountFrame.ViewTypeForOnlyGold;
            ShopCountFrame.Instance.ShopItemGid = GoldItemGid;
            App.Game.GUIFrameMgr.Active(GUIFrameID.ShopCountFrame);
        }

        /// <summary>
        /// Short of mojo: the diamond purchase opens.
        /// </summary>
        public void DealInsufficientMojo()
        {
            UIUtils.ShowBuyDiamondFrame();
        }

        /// <summary>
        /// onShort runs when the gold is not enough.
        /// </summary>
        public bool HasEnoughGold(int gold, Action onShort = null)
        {
            bool enough = HasEnoughGoldEx(gold);
            if (!enough && onShort != null)
            {
                onShort();
            }
            return enough;
        }

        public bool HasEnoughMojo(int mojo, Action onShort = null)
        {
            bool enough = HasEnoughMojoEx(mojo);
            if (!enough && onShort != null)
            {
                onShort();
            }
            return enough;
        }

        public bool HasEnoughGoldEx(int gold)
        {
            return App.Game.DataSysMgr.DataSysUser.ViewUser.gold >= gold;
        }

        public bool HasEnoughMojoEx(int mojo)
        {
            return App.Game.DataSysMgr.DataSysUser.ViewUser.mojo >= mojo;
        }

        /// <summary>
        /// How many more of the shop item may be bought today: unlimited without a daily quantity.
        /// </summary>
        public int GetMaxBuyNumber(int shopGid)
        {
            var storeConf = App.Game.ConfigureMgr.GetStoreItemConf(shopGid, 0);
            if (!storeConf.dailyQuantitySpecified || storeConf.dailyQuantity <= 0)
            {
                return int.MaxValue;
            }
            var record = (App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SHOP) as DataSysShop).GetBuyRecord(shopGid);
            return storeConf.dailyQuantity - (record == null ? 0 : record.dailyCount);
        }

        public void Refresh(int tab, int itemIndex)
        {
            CurrentTab = tab;
            chooseShopItemIndex = itemIndex;
            CallWapperFunction("RefreshUI", this);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
