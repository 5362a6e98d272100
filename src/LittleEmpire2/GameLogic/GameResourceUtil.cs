/*
 * Handles three shortages by opening the common dialog to buy or use an item. For challenge
 * resets, it compares the level's resets with the config allowance plus a VIP bonus for non-normal
 * levels, then offers to buy the reset item with mojo. The left button checks the daily quota and
 * then the balance. Stamina goes to the stamina buy dialog. For power, the left button buys the
 * beer item and the right button uses one that is held.
 */
using System;

using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic
{
    // Short for Game Logic Game Resource Utilities
    internal static class GameResourceUtil
    {
        /// <summary>
        /// Item gid used both to buy and to use in OnUserPowerNotEnough; its config's power value
        /// fills the hint text.
        /// </summary>
        private const int beerGid = 50000063;

        public static void OnInsufficientChallengeCount(Conf.InstanceLevelConfig config, int difficulty)
        {
            var dataAdventure = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SYSADVENTURE);
            var resetCount = dataAdventure.GetLevelResetCount(config.LevelID);
            var vipResetCount = 0;
            // Only non-normal levels add the VIP bonus: with RefreshCount 2 and elitInstanceCount
            // 3 the allowance is 5, and a reset count of 5 shows the toast and returns.
            if (!config.IsNormalLevel)
            {
                var userData = (DataSysUser)App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SUBSYSUSER);
                var vipConf = App.Game.ConfigureMgr.GetVipConf(userData.ViewUser.vip.vipLevel);
                vipResetCount = vipConf.elitInstanceCount;
            }

            var totalRefreshCount = config.RefreshCount + vipResetCount;
            if (resetCount >= totalRefreshCount)
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_519"), 0); // Already exhausts you quota
                return;
            }

            var gidNormalInstResetItem = App.Game.ConfigureMgr.Cfg.globalConf.instanceResetItemId;
            var gidEliteInstResetItem = App.Game.ConfigureMgr.Cfg.globalConf.instanceElitResetItem;

            var targetItemGID = config.IsNormalLevel ? gidNormalInstResetItem : gidEliteInstResetItem;

            { // Store four virables below in a block context
                var userData = (DataSysUser)App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SUBSYSUSER);
                var storeData = (DataSysShop)App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SHOP);
                var storeConf = App.Game.ConfigureMgr.GetStoreItemConf(targetItemGID, 0);
                // Cost is computed once, from the current reset count, when the dialog opens; both
                // the displayed price and the left button's balance check use this value.
                var cost = storeData.CalSingleShopItemMojo(targetItemGID, resetCount);

                DialogFeature1EventHandler leftBtnDelegate = () =>
                {
                    Logger.Log("Left button hit.");

                    var record = storeData.GetBuyRecord(targetItemGID);
                    // The daily limit applies only when dailyQuantity is specified and positive
                    // and a buy record exists. With dailyQuantity 3 and dailyCount 3, the toast is
                    // shown and nothing is bought.
                    if (storeConf.dailyQuantitySpecified
                        && record != null
                        && storeConf.dailyQuantity <= record.dailyCount
                        && storeConf.dailyQuantity > 0
                        )
                    {
                        UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_520"), 0); // out of limit
                    }
                    else if (userData.ViewUser.mojo < cost)
                    {
                        // The dialog is closed before the mojo shortage is handled.
                        App.Game.GUIFrameMgr.DeActive(DLGGID.ConWnd_CommonlFrame);
                        ShopFrame.Instance.DealInsufficientMojo();
                    }
                    else
                    {
                        Logger.Log("Buying ResetItem w/ GID: " + targetItemGID);
                        // The level id is passed with the purchase request.
                        HttpItemSender.SendBuyItemRequset(targetItemGID, 0, 1, config.LevelID);

                        App.Game.GUIFrameMgr.DeActive(DLGGID.ConWnd_CommonlFrame);
                    }
                };

                DialogFeature2EventHandler rightBtnDelegate = () =>
                {
                    Logger.Log("Right button hit.");
                    App.Game.GUIFrameMgr.DeActive(DLGGID.ConWnd_CommonlFrame);
                };

                DialogEventHandler dlgDelegate = (confirm) =>
                {
                };

                // The message is filled with the total allowance and the reset count, which is
                // read again here.
                UICommon.ShowCommonDlg(
                    string.Format(MultilanguageMgr.GetMutiText("text_466"), totalRefreshCount, dataAdventure.GetLevelResetCount(config.LevelID)),
                    false,
                    "ui_common_icon_mojo",
                    string.Empty,
                    cost.ToString(),
                    string.Empty,
                    MultilanguageMgr.GetMutiText("text_452"),
                    MultilanguageMgr.GetMutiText("text_98"),
                    string.Empty,
                    dlgDelegate,
                    leftBtnDelegate,
                    rightBtnDelegate,
                    false
                    );
            }
        }

        public static void OnInsufficientStanima()
        {
            UICommon.ShowBuyStaminaDlg(App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid);
        }

        public static void OnUserPowerNotEnough()
        {
            // Item conf
            var itemConf = App.Game.ConfigureMgr.GetItemConf(beerGid);

            // Multilanguage string
            var hintText = MultilanguageMgr.GetMutiText("text_516");
            hintText = hintText.Replace("{0}", itemConf.power.ToString());

            var leftBtnTxt = MultilanguageMgr.GetMutiText("text_452");
            var rightBtnTxt = MultilanguageMgr.GetMutiText("text_453");

            // Data models
            var itemData = App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SUBSYITEM) as DataSysItem;
            var shopData = App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SHOP) as DataSysShop;
            var userData = App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SUBSYSUSER) as DataSysUser;

            var cost = shopData.CalSingleShopItemMojo(beerGid);

            DialogFeature1EventHandler leftBtnDelegate = () =>
            {
                // The balance is checked before the buy limit, and this button leaves the dialog
                // open in every branch.
                if (userData.ViewUser.mojo < cost)
                {
                    ShopFrame.Instance.DealInsufficientMojo();
                }
                else if (ShopFrame.Instance.GetMaxBuyNumber(beerGid) <= 0)
                {
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1474"), 0);
                }
                else
                {
                    HttpItemSender.SendBuyItemRequset(beerGid, 0, 1, 0);
                }
            };

            DialogFeature2EventHandler rightBtnDelegate = () =>
            {
                var beerItemHolded = userData.GetItem(beerGid);
                // A missing item and a count of zero or less both give the same toast.
                if (beerItemHolded == null || beerItemHolded.count <= 0)
                {
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_655"), 0);
                }
                else
                {
                    HttpItemSender.SendPBItemUseMessage(beerItemHolded.id, 1);
                    App.Game.GUIFrameMgr.DeActive(DLGGID.ConWnd_CommonlFrame);
                }
            };

            // The dialog shows the price and the number of beer items held.
            UICommon.ShowCommonDlg(hintText, false, "ui_common_icon_mojo", itemConf.icon, cost.ToString(), itemData.GetItemCount(beerGid).ToString(),
                leftBtnTxt, rightBtnTxt, string.Empty, null, leftBtnDelegate, rightBtnDelegate, false);
        }
    }
}
