/*
 * Handles server replies to item and equipment requests: bag sorting, selling, fragment and gem
 * synthesis, enhancing, upgrading, decomposing, gem inlay and removal, the gold finger action,
 * shop purchases and item use. Each static handler reads its own sub-message from the base message
 * and checks commonResponse.success. On success most handlers first call ReBuildBagList on the
 * item data system, then ask only the UI frames that are currently active to redraw through
 * CallWapperFunction or their own refresh methods. The handlers share state through static fields:
 * the one-shot callbacks declared here, the equipment view fields on several frames, and
 * HttpItemSender.CurrentBuyItemGid, which the purchase handler reads to decide which dialog values
 * and tips to update.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Every member is static, so the callback fields below are process-wide and shared by every
    /// caller that sets them.
    /// </summary>
    class HttpItemHandle
    {
        /// <summary>
        /// One-shot hook for equipment decomposition. It receives the success flag and the reward
        /// list, or null rewards on failure, and is cleared after each call, so a caller must
        /// assign it again before every request it wants to hear about.
        /// </summary>
        public static Action<bool, List<view.PBViewReward>> EquipDecomposeCallback;
        /// <summary>
        /// Gem decomposition counterpart of the hook above. It receives true and the single reward
        /// on success, or false and null on failure, and is cleared after either outcome.
        /// </summary>
        public static Action<bool, view.PBViewReward> GemDecomposeCallback;

        /// <summary>
        /// Signature for the gem fragment synthesis hook. Listeners get the whole reply message on
        /// success and null on failure, so they must handle a null argument.
        /// </summary>
        public delegate void GemFragmentSynthesisHandler(rpc.PBgemFragmentSynthesisMessage message);
        /// <summary>
        /// Starts as null and is set back to null after each invocation, so each assignment fires
        /// at most once.
        /// </summary>
        public static GemFragmentSynthesisHandler gemFragmentSynthesisCallBack = null;

        /// <summary>
        /// 处理整理背包
        /// </summary>
        public static void HandleBagResortResponse(rpc.PBBaseMessage msg)
        {
            // On success the bag list is rebuilt before RefreshBag is called, so the refresh that
            // follows works from the rebuilt list. A failed reply changes nothing.
            var resortMessage = msg.resortBag;
            if (resortMessage.commonResponse.success)
            {
                var dtaSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                dtaSys.ReBuildBagList();
                var bagFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.BagFrame) as BagFrame;
                bagFrame.CallWapperFunction("RefreshBag");
            }
        }

        /// <summary>
        /// 处理出售背包物品
        /// </summary>
        public static void HandleSellBagItemResponse(rpc.PBBaseMessage msg)
        {
            // Follows the same rebuild-then-refresh order as the bag sort handler. A failed sale
            // leaves the data and UI untouched.
            var sellMessage = msg.itemSell;
            if (sellMessage.commonResponse.success)
            {
                var dtaSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                dtaSys.ReBuildBagList();
                var bagFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.BagFrame) as BagFrame;
                bagFrame.CallWapperFunction("RefreshBag");
            }
        }

        /// <summary>
        /// 合成装备碎片
        /// </summary>
        public static void HandleEquipFragmentSynthesisResponse(rpc.PBBaseMessage msg)
        {
            // Only the id from the reply is passed on. The fragment frame singleton acts on the
            // synthesized equipment. A failure is logged and nothing else happens.
            var synthesisMessage = msg.synthesisEquip;
            if (synthesisMessage.commonResponse.success)
            {
                EquipFragmentFrame.Instance.EquipFragmentSynthesisSuccess(synthesisMessage.response.id);
            }
            else
            {
                Logger.Log("EquipFragmentSynthesisResponse Error");
            }
        }

        /// <summary>
        /// 强化
        /// </summary>
        public static void HandleEquipEnhanceResponse(rpc.PBBaseMessage msg)
        {
            // Once the bag is rebuilt, every frame below reads equipment data that already
            // reflects the enhancement.
            var enchanceMessage = msg.equipEnhance;
            if (enchanceMessage.commonResponse.success)
            {
                var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                dataSys.ReBuildBagList();
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipUpgradeFrame))
                {
                    // Re-reads the viewed equipment by its id from the rebuilt local data,
                    // replacing the static reference so the frames updated next get the enhanced
                    // copy. This must follow ReBuildBagList, or GetEquip would return the old
                    // state.
                    EquipUpgradeFrame.viewEquip = dataSys.GetEquip(EquipUpgradeFrame.viewEquip.id);//本地数据
                    var equipUpgradeFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipUpgradeFrame) as EquipUpgradeFrame;
                    // The upgrade frame gets its batch view equipment here. The choose frame and
                    // equip frame below get the single re-read item, and only when they are open.
                    equipUpgradeFrame.CallWapperFunction("OnUpgradeFromServer", EquipUpgradeFrame.Instance.BatchViewEquip);
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipChooseFrame))
                    {
                        var equipChooseFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipChooseFrame) as EquipChooseFrame;
                        equipChooseFrame.CallWapperFunction("UpdateItem", EquipUpgradeFrame.viewEquip);
                    }
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipFrame))
                    {
                        var equipFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipFrame) as EquipFrame;
                        equipFrame.CallWapperFunction("UpdateItem", EquipUpgradeFrame.viewEquip);
                    }
                }
                // Refreshing the bag does not depend on the upgrade frame being open.
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.BagFrame))
                {
                    BagFrame.Instance.CallWapperFunction("RefreshBag");
                }
            }
        }

        /// <summary>
        /// 装备分解
        /// </summary>
        public static void HandleEquipDecomposeResponse(rpc.PBBaseMessage msg)
        {
            // Unlike most handlers here, this one does not branch on success before notifying. The
            // flag is forwarded, and rewards are passed only when it is true. No bag rebuild or
            // frame refresh happens here, so the listener handles any UI update. With no listener
            // set, the reply is ignored.
            var equipDecomposeMessage = msg.equipDecompose;
            if (EquipDecomposeCallback != null)
            {
                EquipDecomposeCallback(equipDecomposeMessage.commonResponse.success, equipDecomposeMessage.commonResponse.success ? equipDecomposeMessage.response.rewards : null);
                EquipDecomposeCallback = null;
            }
        }

        /// <summary>
        /// 装备升级，升阶
        /// </summary>
        public static void HandleEquipUpgradeMessageResponse(rpc.PBBaseMessage msg)
        {
            // The new equipment comes straight from the reply rather than from the local data
            // system. It is stored in the static view field before InitUI so the information frame
            // and the upgrade show frame opened next display it.
            var eqquipUpgradeMessage = msg.equipUpgrade;
            if (eqquipUpgradeMessage.commonResponse.success)
            {
                EquipInformationFrame.viewEquip = eqquipUpgradeMessage.response.newEquip;
                EquipInformationFrame.Instance.CallWapperFunction("InitUI", EquipInformationFrame.viewEquip);
                App.Game.GUIFrameMgr.Active(FRAME_DEFINE.EquipInformationUpgradeShowFrame);
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipFrame))
                {
                    EquipFrame.Instance.CallWapperFunction("RefreshTable");
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.BagFrame))
                {
                    BagFrame.Instance.CallWapperFunction("RefreshBag");
                }
                // The event lets listeners recompute hero indicators after equipment stats change.
                // It is sent only on success.
                App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
            }
        }

        /// <summary>
        /// 宝石合成
        /// </summary>
        public static void HandleGemSynthesisResponse(rpc.PBBaseMessage msg)
        {
            // Rebuilds the bag first so the frames notified below see the new gem counts.
            var gemSynthesisMessage = msg.gemSynthesis;
            if (gemSynthesisMessage.commonResponse.success)
            {
                var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                dataSys.ReBuildBagList();
                GemAcquireStatckFrame.Instance.CallWapperFunction("OnSynthesisSuccess");
                // The information frame is re-initialized with its current view equipment. That
                // object is not re-fetched from the rebuilt data here.
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipInformationFrame))
                {
                    EquipInformationFrame.Instance.CallWapperFunction("InitUI", EquipInformationFrame.viewEquip);
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.GemCompositeFrame))
                {
                    GemAcquireStatckFrame.Instance.CallWapperFunction("OnSynthesisSuccess");
                }
            }
        }

        /// <summary>
        /// 宝石碎片合成
        /// </summary>
        public static void HandleGemFragmentSynthesisResponse(rpc.PBBaseMessage msg)
        {
            // On success the UI is refreshed first and the hook is called last, so a listener runs
            // after the bag is rebuilt. On failure only the hook runs, with null.
            var gemfragmentSynthesisMessage = msg.gemFragmentSynthesis;
            if (gemfragmentSynthesisMessage.commonResponse.success)
            {
                var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                dataSys.ReBuildBagList();
                // When the gem choose frame is open, the fragment frame is refreshed and a
                // localized toast is shown. Each later check runs on its own, so several frames
                // can refresh on one reply.
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.GemChooseFrame))
                {
                    EquipFragmentFrame.Instance.Refresh();
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1049"), 0);
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.GemCompositeFrame))
                {
                    GemAcquireStatckFrame.Instance.CallWapperFunction("OnSynthesisSuccess");
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipInformationFrame))
                {
                    EquipInformationFrame.Instance.CallWapperFunction("InitUI", EquipInformationFrame.viewEquip);
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.BagFrame))
                {
                    BagFrame.Instance.CallWapperFunction("RefreshBag");
                }
                // Clearing after the call keeps a later reply from reaching a listener that was
                // set for an earlier request.
                if (gemFragmentSynthesisCallBack != null)
                {
                    gemFragmentSynthesisCallBack(gemfragmentSynthesisMessage);
                    gemFragmentSynthesisCallBack = null;
                }
            }
            else
            {
                if (gemFragmentSynthesisCallBack != null)
                {
                    gemFragmentSynthesisCallBack(null);
                    gemFragmentSynthesisCallBack = null;
                }
            }
        }

        /// <summary>
        /// 宝石镶嵌
        /// </summary>
        public static void HandleGemInlayResponse(rpc.PBBaseMessage msg)
        {
            // Here the viewed equipment is re-read by id before ReBuildBagList runs. This is the
            // reverse of the enhance handler's order.
            var gemInlayMessage = msg.gemInlay;
            if (gemInlayMessage.commonResponse.success)
            {
                var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                EquipInformationFrame.viewEquip = dataSys.GetEquip(EquipInformationFrame.viewEquip.id);
                var frame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipInformationFrame) as EquipInformationFrame;
                frame.CallWapperFunction("InitUI", EquipInformationFrame.viewEquip);
                // The inlaid gem attribute tween is started after InitUI has redrawn the frame
                // with the re-read equipment.
                frame.CallWapperFunction("PlayInlayedGemAttTween");
                dataSys.ReBuildBagList();
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipChooseFrame))
                {
                    var equipChooseFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipChooseFrame) as EquipChooseFrame;
                    // The choose frame is given GemInlayFrame's static equipment. The equip frame
                    // below is given the information frame's.
                    equipChooseFrame.CallWapperFunction("UpdateItem", GemInlayFrame.viewEquip);
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipFrame))
                {
                    var equipFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipFrame) as EquipFrame;
                    equipFrame.CallWapperFunction("UpdateItem", EquipInformationFrame.viewEquip);
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.BagFrame))
                {
                    BagFrame.Instance.CallWapperFunction("RefreshBag");
                }
                // Guards against no active guide. The guide advances only when its arrow targets
                // the name "Inlay", so a tutorial step waiting on an inlay moves on once the
                // server confirms it.
                if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null)
                {
                    if (App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "Inlay")
                    {
                        App.Game.NewbieGuideMgr.NextStep();
                    }
                }
                App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
            }
        }

        /// <summary>
        /// 宝石卸载
        /// </summary>
        public static void HandleGemUnInlayResponse(rpc.PBBaseMessage msg)
        {
            var gemUnInlayMessage = msg.gemUnInlay;
            if (gemUnInlayMessage.commonResponse.success)
            {
                // Closes the removal confirmation frame before any refresh. The meaning of the
                // false argument is not shown here.
                App.Game.GUIFrameMgr.DeActive(FRAME_DEFINE.GemUnInlayConfirmFrame, false);
                var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                // Refreshes the gem chooser's equipment first, because both switch cases below
                // pass this object to the frame they update.
                GemChooseFrame.ViewEquip = dataSys.GetEquip(GemChooseFrame.ViewEquip.id);
                // Routes the refresh to the frame that opened the gem chooser. A source id
                // matching neither case skips the switch, and only the steps after it run.
                switch (GemChooseFrame.SourceFrameId)
                {
                    case FRAME_DEFINE.EquipInlayFrame:
                        // For the inlay frame, its own static equipment is re-read as well, then
                        // OnUnInlaySuccess receives the chooser's copy.
                        EquipInlayFrame.ViewEquip = dataSys.GetEquip(EquipInlayFrame.ViewEquip.id);
                        var equipInlayFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipInlayFrame) as EquipInlayFrame;
                        equipInlayFrame.CallWapperFunction("OnUnInlaySuccess", GemChooseFrame.ViewEquip);
                        break;
                    case FRAME_DEFINE.EquipInformationFrame:
                        // For the information frame, its view field is re-read, but InitUI is
                        // called with the chooser's copy.
                        EquipInformationFrame.viewEquip = dataSys.GetEquip(EquipInformationFrame.viewEquip.id);
                        var frame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipInformationFrame) as EquipInformationFrame;
                        frame.CallWapperFunction("InitUI", GemChooseFrame.ViewEquip);
                        break;
                }
                dataSys.ReBuildBagList();
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.EquipFrame))
                {
                    var equipFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.EquipFrame) as EquipFrame;
                    equipFrame.CallWapperFunction("UpdateItem", GemInlayFrame.viewEquip);
                }
                // Sends the same indicator event as inlay and upgrade, since removing a gem
                // changes the equipment's stats.
                App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
                dataSys.ReBuildBagList();
            }
        }

        /// <summary>
        /// 宝石分解
        /// </summary>
        public static void HandleGemDecomposeResponse(rpc.PBBaseMessage msg)
        {
            // Only notifies the hook. No bag rebuild or frame refresh happens here, so the
            // listener is expected to handle them. Without a listener, the reply has no effect.
            var gemDecomposeMessage = msg.gemDecompose;
            if (gemDecomposeMessage.commonResponse.success)
            {
                if (GemDecomposeCallback != null)
                {
                    GemDecomposeCallback(true, gemDecomposeMessage.response.reward);
                    GemDecomposeCallback = null;
                }
            }
            else
            {
                if (GemDecomposeCallback != null)
                {
                    GemDecomposeCallback(false, null);
                    GemDecomposeCallback = null;
                }
            }
        }

        /// <summary>
        /// 金手指
        /// </summary>
        public static void HandleGoldFingerResponse(rpc.PBBaseMessage msg)
        {
            // Logs on entry for every reply, successful or not.
            Logger.Log("HandleGoldFingerResponse");
            var goldFingerMessage = msg.useGoldenFinger;
            if (goldFingerMessage.commonResponse.success)
            {
                // Refresh runs before the new totals are assigned. SetEffect runs after them, so
                // the effect uses the values from this reply.
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.GoldfingerInfoFrame))
                {
                    GoldfingerInfoFrame.Instance.Refresh();
                    // Reads only the first entry of golds for both the total and the multiple, so
                    // an empty list here would throw before SetEffect.
                    GoldfingerInfoFrame.Instance.GoldTotal = goldFingerMessage.response.golds[0].gold;
                    GoldfingerInfoFrame.Instance.Times = goldFingerMessage.response.golds[0].multiple;
                    GoldfingerInfoFrame.Instance.SetEffect();
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ShopFrame))
                {
                    // Refreshes the current shop tab using a fixed value as the second argument,
                    // where the buy handler passes the selected item index.
                    ShopFrame.Instance.Refresh(ShopFrame.Instance.CurrentTab, 50000007);
                }

                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ArtifactEnhanceFrame))
                {
                    ArtifactEnhanceFrame.Instance.Refresh();
                }
            }
        }

        /// <summary>
        /// 购买道具（商城）
        /// </summary>
        public static void HandleBuyItemResponse(rpc.PBBaseMessage msg)
        {
            // Outcomes depend on which frames are open and on HttpItemSender.CurrentBuyItemGid. A
            // special case outside the shop runs first, then one of three branches: the shop frame
            // is open, gold-only purchases, or a chain of context checks. A failed purchase does
            // nothing beyond the log.
            Logger.Log("HandleBuyItemResponse");
            var buyMessage = msg.itemBuy;
            if (buyMessage.commonResponse.success)
            {
                if (!App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ShopFrame))
                {
                    // Outside the shop, when this fixed gid was bought and a common dialog is
                    // open, both dialog values are rewritten. Value2 gets the unused count of that
                    // item and Value1 gets the price that CalSingleShopItemMojo computes for it.
                    if (HttpItemSender.CurrentBuyItemGid == 50000063)
                    {
                        if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.CommonDialogFrame))
                        {
                            var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysShop) as DataSysShop;
                            int costGold = dataSys.CalSingleShopItemMojo(50000063);
                            var dataGold = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                            CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dataGold.GetUnUsedItemCount(50000063).ToString());
                            CommonDialogFrame.Instance.CallWapperFunction("SetValue1", costGold.ToString());
                        }
                    }
                }
                // The legion frame check ends by calling the hero information frame's wrapper
                // directly.
                if(App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.LegionFrame))
                {
                    HeroInformationFrame.Instance.Root.GetComponent<HeroInformationFrameWapper>().ShowMasterPanel();
                }
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ShopFrame))
                {
                    // Inside the shop, the current tab is redrawn at the chosen item index before
                    // the result tips, so the tips appear over the updated list.
                    ShopFrame.Instance.Refresh(ShopFrame.Instance.CurrentTab, ShopFrame.Instance.chooseShopItemIndex);

                    ShopCountFrame.Instance.ShowBuyResultTips();
                }
                else if (ShopCountFrame.Instance.ViewType == ShopCountFrame.ViewTypeForOnlyGold && HttpItemSender.CurrentBuyItemGid != App.Game.ConfigureMgr.Cfg.globalConf.instanceResetItemId && HttpItemSender.CurrentBuyItemGid != App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid)
                {
                    // Reached when the shop is closed, the count frame is in its only-gold view,
                    // and the bought gid is neither the instance reset item nor the stamina item.
                    // Those two are left to the last branch.
                    ShopCountFrame.Instance.ShowBuyGoldTips();
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.BistroLotteryFrame))
                    {
                        BistroLotteryFrame.Instance.CallWapperFunction("UpdateResourceUIValue");
                    }
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ChallengeFrame))
                    {
                        // In the challenge frame, the dialog count is updated for the bought gid.
                        // The price is updated only when that gid is the stamina item.
                        var dtaSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                        CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dtaSys.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString());
                        if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid)
                        {
                            var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysShop) as DataSysShop;
                            int costGold = dataSys.CalSingleShopItemMojo(App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid);
                            CommonDialogFrame.Instance.CallWapperFunction("SetValue1", costGold.ToString());
                        }
                    }
                }
                else
                {
                    // The first six checks run independently, so more than one can update the
                    // common dialog. The chain starting at the talk frame check runs at most one
                    // of its branches.
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ActivityFrame))
                    {
                        ActivityFrame.Instance.Refresh();
                    }
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.CsUnionActivityFrame))
                    {
                        var dtaSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                        CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dtaSys.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString());
                    }
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ArenaFrame))
                    {
                        var dtaSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                        CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dtaSys.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString());
                    }
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ChallengeFrame))
                    {
                        var dtaSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                        CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dtaSys.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString());
                        if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid)
                        {
                            var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysShop) as DataSysShop;
                            int costGold = dataSys.CalSingleShopItemMojo(App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid);
                            CommonDialogFrame.Instance.CallWapperFunction("SetValue1", costGold.ToString());
                        }
                    }
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.DungeonFrame))
                    {
                        // The dungeon case always shows the count and price of the configured
                        // power item, whatever gid was actually bought.
                        var dataGid = App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid;
                        var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysShop) as DataSysShop;
                        int costGold = dataSys.CalSingleShopItemMojo(dataGid);
                        var dtaSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                        CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dtaSys.GetUnUsedItemCount(dataGid).ToString());
                        CommonDialogFrame.Instance.CallWapperFunction("SetValue1", costGold.ToString());
                    }
                    // The count needs an open dialog, but the stamina price is written to the
                    // dialog instance even when that check fails.
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.PveMapFrame))
                    {
                        if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.CommonDialogFrame))
                        {
                            var dtaSys = (DataSysItem)App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem);
                            CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dtaSys.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString());
                        }
                        if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid)
                        {
                            var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysShop) as DataSysShop;
                            int costGold = dataSys.CalSingleShopItemMojo(App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid);
                            CommonDialogFrame.Instance.CallWapperFunction("SetValue1", costGold.ToString());
                        }
                    }
                    // After a purchase in the talk frame, the talk data is reset, the count label
                    // is refreshed and OnSend is called again. The toast text then depends on
                    // TalkFrame.IsSpeak.
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.TalkFrame))
                    {
                        var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysTalk) as DataSysTalk;
                        dataSys.Reset();
                        TalkFrame.Instance.Root.GetComponent<TalkFrameWrapper>().SetLabaNum();
                        TalkFrame.Instance.Root.GetComponent<TalkFrameWrapper>().OnSend();
                        if (TalkFrame.IsSpeak)
                        {
                            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1313"));
                        }
                        else
                        {
                            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1312"));
                        }
                    }
                    else if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.TransactionResultFrame))
                    {
                        // With a dialog open, buying the instance reset item only shows a toast.
                        // Any other gid sets ShopItemGid before ShowBuyResultTips so the tips
                        // describe the bought item. Both paths then write the new count to Value2.
                        if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.CommonDialogFrame))
                        {
                            var dtaSys = (DataSysItem)App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem);
                            if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.instanceResetItemId)
                            {
                                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_971"));
                            }
                            else
                            {
                                if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid)
                                {
                                    var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysShop) as DataSysShop;
                                    int costGold = dataSys.CalSingleShopItemMojo(App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid);
                                    CommonDialogFrame.Instance.CallWapperFunction("SetValue1", costGold.ToString());
                                }
                                ShopCountFrame.Instance.ShopItemGid = HttpItemSender.CurrentBuyItemGid;
                                ShopCountFrame.Instance.ShowBuyResultTips();
                            }
                            CommonDialogFrame.Instance.CallWapperFunction("SetValue2", dtaSys.GetUnUsedItemCount(HttpItemSender.CurrentBuyItemGid).ToString());
                        }
                        else if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.instanceResetItemId)
                        {
                            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_971"));
                        }
                        else if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid || HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid)
                        {
                            // ShopItemGid must be assigned before ShowBuyResultTips, because the
                            // count frame may still hold the gid from an earlier shop view.
                            ShopCountFrame.Instance.ShopItemGid = HttpItemSender.CurrentBuyItemGid;
                            ShopCountFrame.Instance.ShowBuyResultTips();
                        }
                        else
                        {
                            // This generic case uses a toast. The final fallback below shows the
                            // same text key in a message box.
                            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_820"));
                        }
                    }
                    else if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.ChallengeFrame) && HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.instanceResetItemId)
                    {
                        // Reached only when neither the talk frame nor the transaction result
                        // frame is open.
                        UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_971"));
                    }
                    else if (HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.staminaItemShopGid || HttpItemSender.CurrentBuyItemGid == App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid)
                    {
                        // Stamina and power purchases made outside the contexts above still get
                        // purchase tips for the bought gid.
                        ShopCountFrame.Instance.ShopItemGid = HttpItemSender.CurrentBuyItemGid;
                        ShopCountFrame.Instance.ShowBuyResultTips();
                    }
                    else
                    {
                        // Any other purchase outside these contexts ends with a message box.
                        UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_820"));
                    }
                }
            }
        }

        /// <summary>
        /// VIP，道具界面使用道具
        /// </summary>
        public static void HandlePBItemUseMessage(rpc.PBBaseMessage msg)
        {
            // Only a successful reply is acted on. The frames and texts shown depend on whether
            // the bag or transaction result frame is open.
            var message = msg.itemUse;
            if(message.commonResponse.success)
            {
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.BagFrame) || App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.TransactionResultFrame))
                {
                    // A success text must have been set beforehand. If it is empty, nothing is
                    // shown, but the bag is still rebuilt.
                    if (!string.IsNullOrEmpty(BagFrame.UseItemSuccessText))
                    {
                        // Generated rewards take precedence over the text. Rewards are assigned
                        // before the reward frame is activated, so it opens with this reply's
                        // list. An empty list falls back to the toast.
                        if (message.response.generateRewards.Count > 0)
                        {
                            ReceiveRewardFrame frame = (ReceiveRewardFrame)App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.ReceiveRewardFrame);
                            frame.Rewards = message.response.generateRewards;
                            App.Game.GUIFrameMgr.Active(FRAME_DEFINE.ReceiveRewardFrame);
                        }
                        else
                        {
                            UICommon.ShowToast(BagFrame.UseItemSuccessText);
                        }
                    }
                    var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
                    dataSys.ReBuildBagList();
                    // The rebuild also runs when only the transaction result frame is open, but
                    // RefreshBag runs only if the bag is visible.
                    if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.BagFrame))
                    {
                        var bagFrame = App.Game.GUIFrameMgr.GetFrame(FRAME_DEFINE.BagFrame) as BagFrame;
                        bagFrame.CallWapperFunction("RefreshBag");
                    }
                }
                else
                {
                    // Outside those frames, only the success text is shown, and the bag list is
                    // not rebuilt.
                    if (!string.IsNullOrEmpty(BagFrame.UseItemSuccessText))
                    {
                        UICommon.ShowToast(BagFrame.UseItemSuccessText);
                    }
                }
                // The text is cleared after display, so a later use without new text shows
                // nothing.
                BagFrame.UseItemSuccessText = string.Empty;
                // When the stamina buy frame is open, the stamina refresh goes to the artifact
                // synthesis frame's wrapper.
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.StaminaBuyFrame))
                {
                    ArtifactSynthesisFrame.Instance.CallWapperFunction("RefreshStamina");
                }
                // Repeats the talk frame reset and resend from the purchase handler, without the
                // toast that follows it there.
                if (App.Game.GUIFrameMgr.IsActive(FRAME_DEFINE.TalkFrame))
                {
                    var dataSys = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysTalk) as DataSysTalk;
                    dataSys.Reset();
                    TalkFrame.Instance.Root.GetComponent<TalkFrameWrapper>().SetLabaNum();
                    TalkFrame.Instance.Root.GetComponent<TalkFrameWrapper>().OnSend();
                }
            }
        }
    }
}
