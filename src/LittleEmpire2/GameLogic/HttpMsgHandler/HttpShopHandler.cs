/*
 * Handles server replies for shop exchanges and refreshes, payment orders, activity and VIP
 * rewards, activation-code rewards and sale purchases. Each static handler reads its own field of
 * the incoming PBBaseMessage and branches on commonResponse.success. On success it updates
 * whichever frames are involved, often only if that frame is currently active. Reward handlers
 * first pass the common response to CommonResponseHandle, then fill ReceiveRewardFrame.Rewards
 * before activating that frame. Most failure branches only log; the reward and sale handlers also
 * show the server's error code through UICommon.ShowNetErrorCode.
 */
using System.Collections.Generic;
using rpc;
using UnityEngine;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgHandle;

namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
    public class HttpShopHandler
    {

        public HttpShopHandler()
        {

        }

        public static void HandleMysteryShopExchangeResponse(PBBaseMessage msg)
        {
            PBMysteryExchangeMessage resp = msg.mysteryExchange;
            if (resp.commonResponse.success)
            {
                // Mystery, gem, arena, alliance and crusade exchanges all show the same localized
                // text_669 message before refreshing their frame.
                UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_669"));
                MysteryShopFrame.Instance.RefreshSingleItemStatus();

            }
            else
            {
                Logger.Log("PBMysteryExchangeMessage Error");
            }
        }

        public static void HandleGemShopExchangeResponse(PBBaseMessage msg)
        {
            PBGemShopExchangeMessage resp = msg.gemShopExchange;
            if (resp.commonResponse.success)
            {
                UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_669"));
                MysteryShopFrame.Instance.RefreshSingleItemStatus();
            }
            else
            {
                Logger.Log("HandleGemShopExchangeResponse Error");
            }
        }

        public static void HandleMysteryShopAutoRefereshResponse(PBBaseMessage msg)
        {
            PBMysteryAutoRefreshMessage resp = msg.mysteryAutoRefresh;
            if (resp.commonResponse.success)
            {
                // A successful automatic refresh calls AutoRefreshMysteryShopFrame. The manual
                // mystery, gem and crusade refreshes below all reopen the frame through
                // ShowMysteryShopFrame instead.
                MysteryShopFrame.Instance.AutoRefreshMysteryShopFrame();
            }
            else
            {
                Logger.Log("PBMysteryAutoRefreshMessage Error: " + resp.commonResponse.error);
            }
        }

        public static void HandleMysteryShopRefereshResponse(PBBaseMessage msg)
        {
            PBMysteryRefreshMessage resp = msg.mysteryRefresh;
            if (resp.commonResponse.success)
            {
                MysteryShopFrame.Instance.ShowMysteryShopFrame();

            }
            else
            {
                Logger.Log("PBMysteryRefreshMessage Error");
            }
        }

        public static void HandleGemShopRefereshResponse(PBBaseMessage msg)
        {
            PBGemShopRefreshMessage resp = msg.gemShopRefresh;
            // There is no failure branch here, so an unsuccessful gem or crusade refresh changes
            // nothing and logs nothing.
            if (resp.commonResponse.success)
            {
                MysteryShopFrame.Instance.ShowMysteryShopFrame();
            }
        }

        public static void HandleCrusadeShopRefereshResponse(PBBaseMessage msg)
        {
            PBCrusadeShopRefreshMessage resp = msg.crusadeShopRefresh;
            if (resp.commonResponse.success)
            {
                MysteryShopFrame.Instance.ShowMysteryShopFrame();
            }
        }

        public static void HandleShopIndicatorResponse(PBBaseMessage msg)
        {
        }

        public static void HandleMysteryShopGetOrderIdResponse(PBBaseMessage msg)
        {
            PBCreatePaymentOrderMessage resp = msg.createPaymentOrder;
            if (resp.commonResponse.success)
            {
                // The order id from the server is stored on the purchase manager before Purchase()
                // is called, so the purchase step starts only after the server has issued an
                // order.
                ChannelDockingManager.Instance.GetPurchaseManager().CurrentOrderId = resp.response.orderId;
                ChannelDockingManager.Instance.GetPurchaseManager().Purchase();
            }
        }

        public static void HandleMysteryShopVerifyAppStoreReceiptResponse(PBBaseMessage msg)
        {
            PBPay3PartyReceiptMessage resp = msg.pay3PartyReceipt;
            if (resp.commonResponse.success)
            {
            }
        }

        public static void HandleBattleShopExhcangeResponse(PBBaseMessage msg)
        {
            PBArenaShopExchangeMessage resp = msg.arenaShopExchange;
            if(resp.commonResponse.success)
            {
                UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_669"));
                // ShopType decides which list is redrawn: 1 redraws the battle-shop exchange and 2
                // the alliance-shop exchange. Any other value shows the message box without
                // redrawing anything.
                if (ArenaShopFrame.Instance.ShopType == 1)
                {
                    ArenaShopFrame.Instance.RefreshBattleShopExchange();
                }
                else if (ArenaShopFrame.Instance.ShopType == 2)
                {
                    ArenaShopFrame.Instance.RefreshAllianceShopExchange();
                }
            }
        }

        public static void HandleAllianceShopExhcangeResponse(PBBaseMessage msg)
        {
            PBAllianceShopExchangeMessage resp = msg.allianceShopExchange;
            if (resp.commonResponse.success)
            {
                UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_669"));
                ArenaShopFrame.Instance.RefreshAllianceShopExchange();
            }
        }

        public static void HandleCrusadeShopExhcangeResponse(PBBaseMessage msg)
        {
            PBCrusadeShopExchangeMessage resp = msg.crusadeShopExchange;
            if (resp.commonResponse.success)
            {
                UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_669"));
                MysteryShopFrame.Instance.ShowMysteryShopFrame();
                // Besides reopening the shop, the crusade frame's RefreshCrusadeCoin is called by
                // name so that its coin display matches the exchange.
                CrusadeFrame.Instance.CallWapperFunction("RefreshCrusadeCoin");
            }
        }


        public static void HandleGetActivityRewardResponse(PBBaseMessage msg)
        {
            PBGetActivityRewardMessage resp = msg.getActivityReward;
            if (resp.commonResponse.success)
            {
                // The common response is processed before any frame refresh, so the frames
                // refreshed below run after it.
                CommonResponseHandle.Handle(resp.commonResponse);
                
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.ActivityRewardFrame))
                {
                    ActivityRewardFrame.Instance.Refresh();
                    // The newbie guide advances only when a guide is active and its arrow points
                    // at that exact UI path, so a claim made from any other item does not move the
                    // guide on.
                    if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null
                        && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "Activity/Panel/Grid/item0/get")
                    {
                        App.Game.NewbieGuideMgr.NextStep();
                    }
                }

                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.FundFrame))
                {
                    FundFrame.Instance.Refresh();
                }

                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.ActivityFrame))
                {
                    ActivityFrame.Instance.CallWapperFunction("RefreshActivityIcon", false);
                    ActivityFrame.Instance.Refresh();
                }
                
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.ActivityVIPRewardFrame))
                {
                    ActivityVIPRewardFrame.Instance.CallWapperFunction("InitVipRewards");
                }

                // Rewards are shown only when the response body is present. With a VIP extra
                // reward, those entries are appended to the same Rewards list and the title
                // switches to text_570 before the frame is activated.
                if (resp.response != null)
                {
                    ReceiveRewardFrame rewardFrame = (ReceiveRewardFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameConstant.ReceiveRewardFrame);
                    rewardFrame.Rewards = resp.response.reward;
                    if (resp.response.vipExtraReward != null)
                    {
                        rewardFrame.Rewards.AddRange(resp.response.vipExtraReward);
                        ReceiveRewardFrame.Instance.SetTitle(MultilanguageMgr.GetMutiText("text_570"));
                    }
                    App.Game.GUIFrameMgr.Active(GUIFrameConstant.ReceiveRewardFrame);
                }

                // The reward sound plays on every successful claim, even when no reward frame is
                // shown.
                App.SoundMgr.Play(AudioResources.reward);
            }
            else
            {
                // The second argument to ShowNetErrorCode is 0 in every failure branch of this
                // class.
                UICommon.ShowNetErrorCode(resp.commonResponse, 0);
                Logger.Log("HandleGetActivityRewardResponse Error");
            }
        }

        public static void HandleBuyVipGiftResponse(PBBaseMessage msg)
        {
            PBBuyVipRewardMessage resp = msg.buyVipReward;
            if (resp.commonResponse.success)
            {
                CommonResponseHandle.Handle(resp.commonResponse);
                // Both the VIP info refresh and the reward popup sit inside the VipInfoFrame
                // check. A successful purchase made while that frame is closed still runs the
                // common handling but shows no rewards.
                if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.VipInfoFrame))
                {
                    VipInfoFrame.Instance.SetCurVipInfo();

                    if (resp.response != null)
                    {
                        ReceiveRewardFrame rewardFrame = (ReceiveRewardFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameConstant.ReceiveRewardFrame);
                        rewardFrame.Rewards = resp.response.reward;
                        App.Game.GUIFrameMgr.Active(GUIFrameConstant.ReceiveRewardFrame);
                    }
                }
            }
            else
            {
                UICommon.ShowNetErrorCode(resp.commonResponse, 0);
                Logger.Log("PBMysteryRefreshMessage Error");
            }
        }

        public static void HandleChargeRewardResponse(rpc.PBBaseMessage msg)
        {
            PBGetActivationCodeRewardMessage resp = msg.getActivationCodeReward;
            if (resp.commonResponse.success)
            {
                CommonResponseHandle.Handle(resp.commonResponse);
                // The charge-reward frame is closed before the reward frame is opened, so the
                // reward popup replaces it.
                App.Game.GUIFrameMgr.DeActive(GUIFrameID.ChargeRewardFrame);

                if (resp.response != null)
                {
                    ReceiveRewardFrame rewardFrame = (ReceiveRewardFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameConstant.ReceiveRewardFrame);
                    rewardFrame.Rewards = resp.response.reward;
                    App.Game.GUIFrameMgr.Active(GUIFrameConstant.ReceiveRewardFrame);
                }
            }
            else
            {
                UICommon.ShowNetErrorCode(resp.commonResponse, 0);
                Logger.Log("HandleChargeRewardResponse Error");
            }
        }


        public static void HandleOnSaleBuyResponse(PBBaseMessage msg)
        {
            PBOnSaleBuyMessage resp = msg.buyOnSaleItem;
            if (resp.commonResponse.success)
            {
                CommonResponseHandle.Handle(resp.commonResponse);

                // The activity refresh and the text_820 message happen only when the response body
                // exists. A success with no body only runs the common handling.
                if (resp.response != null)
                {
                    if (App.Game.GUIFrameMgr.IsActive(GUIFrameConstant.ActivityFrame))
                    {
                        ActivityFrame.Instance.Refresh();
                    }
                    UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_820"));
                }
            }
            else
            {
                UICommon.ShowNetErrorCode(resp.commonResponse, 0);
                Logger.Log("HandleOnSaleBuyResponse Error");
            }
        }
    }//class

}//end namespace
