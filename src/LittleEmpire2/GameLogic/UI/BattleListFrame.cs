/*
 * Runs the arena screen, a modal frame with three tabs: opponent list, top ranking and battle
 * shop. Each tab is drawn by calling named functions on the frame's UI wrapper with data from the
 * battle-list data system. UI messages wired in RegisterHandlers either switch CurTab and redraw,
 * send HTTP requests, or open other frames. Active always starts on tab 0. On tab 0, Refresh
 * compares the current arena rank with OriRank and picks at most one result toast, using Win,
 * RewardScore and NeedShowBattleRet, which are set from outside.
 */
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using System;

namespace LittleEmpire2.GameLogic.UI
{
    internal class BattleListFrame : GUIFrame
    {
        /// <summary>
        /// Assigned by the constructor, so it points at the most recently constructed frame.
        /// </summary>
        public static BattleListFrame Instance = null;

        /// <summary>
        /// Delay passed to every result toast shown in Refresh.
        /// </summary>
        private float toastDelay = 1f;
        /// <summary>
        /// 0 is the opponent list, 1 the top list and 2 the shop; Refresh picks its branch by this
        /// value.
        /// </summary>
        public int CurTab;
        public int MyIndex;
        public string OppName = string.Empty;
        public bool Win = true;
        /// <summary>
        /// -1 means no baseline rank yet; the first tab-0 Refresh copies the current rank in. A
        /// smaller rank counts as an improvement.
        /// </summary>
        public int OriRank = -1;
        /// <summary>
        /// Set outside this class and consumed only in the tab-0 branch of Refresh, which clears it
        /// after showing a toast.
        /// </summary>
        public bool NeedShowBattleRet;
        public int BattleShopItemId = -1;
        public long RewardScore;
        /// <summary>
        /// A nonzero value makes a rank improvement also open JJCRankUpFrame.
        /// </summary>
        public int BestLastRank;
        public int BestCurrentRank;
        public int bestRankMojo;

        public BattleListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            needResBarType = ENeedResBarType.eNotNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            // Each hash and handler pair added here has a matching removal in UnRegisterHandlers,
            // so a new message must be added in both places.
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("CloseBattleListMsg"), HandleCloseBattleListMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("PvpMsg"), HandlePvpMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("TopListMsg"), HandleTopListMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ShopMsg"), HandleShopMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("PvpWithOtherMsg"), HandlePvpWithOtherMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ViewHerosMsg"), HandleViewHerosMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("BattleListInfoMsg"), HandleBattleListInfoMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("RefreshBattleListMsg"), HandleRefreshBattleListMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OnMysteriousShopOpen"), HandleOnMysteriousShopOpenMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CloseBattleListMsg"), HandleCloseBattleListMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("PvpMsg"), HandlePvpMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("TopListMsg"), HandleTopListMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ShopMsg"), HandleShopMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("PvpWithOtherMsg"), HandlePvpWithOtherMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ViewHerosMsg"), HandleViewHerosMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("BattleListInfoMsg"), HandleBattleListInfoMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("RefreshBattleListMsg"), HandleRefreshBattleListMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OnMysteriousShopOpen"), HandleOnMysteriousShopOpenMsg);
        }

        private void HandleRefreshBattleListMsg(GUIMsg msg)
        {
            DataSysUser dataUser =App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            // The price follows today's refresh count, and any count past the end of the list uses
            // the last entry. Example: with a list of 10, 20, 50, count 1 costs 20 and count 5
            // costs 50.
            int refreshCost = App.Game.ConfigureMgr.Cfg.globalConf.arenaRefreshMojo.Count > dataUser.ViewUser.arena.dailyRefreshCount ? 
                App.Game.ConfigureMgr.Cfg.globalConf.arenaRefreshMojo[dataUser.ViewUser.arena.dailyRefreshCount] : 
                App.Game.ConfigureMgr.Cfg.globalConf.arenaRefreshMojo[App.Game.ConfigureMgr.Cfg.globalConf.arenaRefreshMojo.Count-1];
            string tip = MultilanguageMgr.GetMutiText("text_1589").Replace("{0}", refreshCost.ToString());
            // The mojo check runs inside the confirm callback, against the price computed before
            // the dialog opened.
            UICommon.ShowCommonDlg(tip, delegate(bool confirm)
            {
                if (confirm)
                {
                    if (dataUser.ViewUser.mojo < refreshCost)
                    {
                        // Too little mojo goes to the shop's shortage handling, and no request is
                        // sent.
                        ShopFrame.Instance.DealInsufficientMojo();
                    }
                    else
                    {
                        HttpPvpSender.SendFindPVPOpponentRequset();
                    }
                }
            }, true);
        }

        private void HandleOnMysteriousShopOpenMsg(GUIMsg msg)
        {
            // Set before activating the shop frame so it opens in this shop type.
            ArenaShopFrame.Instance.ShopType = 1; //mysterious shop type
            App.Game.GUIFrameMgr.Active(GUIFrameID.ArenaShopFrame);
        }

        private void HandleBattleListInfoMsg(GUIMsg msg)
        {
            // Literal backslash-n sequences in the text become real line breaks, and then every
            // space is removed.
            string content = MultilanguageMgr.GetMutiText("text_756").Replace("\\n", "\n");
            content = content.Replace(" ", string.Empty);
            string title = MultilanguageMgr.GetMutiText("text_863");
            DescriptionDialogFrame.Instance.ShowDescriptionDialog(content, title);
        }

        private void HandlePvpWithOtherMsg(GUIMsg msg)
        {
            DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            // Power of 1 or less, including 0, blocks the fight and offers either buying stamina
            // or using the stamina item instead.
            if (user.ViewUser.power <= 1)
            {
                UICommon.ShowBuyStaminaDlg(App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid, BuyStamina, UserItem);
                return;
            }
            GoFight(msg);
        }

        private void GoFight(GUIMsg msg)
        {
            //check hero count
            DataSysWarrior dataSysWarrior = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;

            // A default lineup is filled in when none is carried, so there is always a lineup to
            // save before the battle starts.
            if (DataSysWarriorExtension.IsCarriedHerosEmpty(dataSysWarrior))
            {
                DataSysWarriorExtension.InitializingDefaultCarriedHeros(dataSysWarrior);
            }
            dataSysWarrior.SaveCarriedHerosToDisk();

            App.Game.GUIFrameMgr.PushStoreFrame();

            // Only the PvpWithOtherMsg hash routes here; any other type would leave pvpMsg null
            // and fail on the next line.
            PvpWithOtherMsg pvpMsg = msg as PvpWithOtherMsg;
            DataSysBattleList.CurrentOpponentInfo = pvpMsg.Item.Opponent;
            // Reset to -1 before an arena battle is entered from this list.
            Battle3DState.PVPArenaMailId = -1;
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eArena, null);
        }


        public void BuyStamina()
        {
            DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            DataSysShop ds = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop;
            // The price is checked first and the remaining buy limit second, so a player short on
            // mojo never sees the limit toast. Only when both checks pass is a single unit bought.
            int mojo = ds.CalSingleShopItemMojo(50000063);
            if (user.ViewUser.mojo < mojo)
            {
                ShopFrame.Instance.DealInsufficientMojo();
                return;
            }
            if (ShopFrame.Instance.GetMaxBuyNumber(50000063) <= 0)
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1474"),0);
                return;
            }
            HttpItemSender.SendBuyItemRequset(50000063, 0, 1);
        }


        public void UserItem()
        {
            DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            // Uses one of the same item that BuyStamina purchases. A missing item or a zero count
            // only shows a toast; otherwise the use request is sent and the common dialog is
            // closed.
            view.PBViewItem item = user.GetItem(50000063);
            if (item == null || item.count <= 0)
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_655"), 0f);
                return;
            }
            HttpItemSender.SendPBItemUseMessage(item.id, 1);
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame);
        }

        private void HandleViewHerosMsg(GUIMsg msg)
        {
            ViewHerosMsg viewMsg = msg as ViewHerosMsg;
            // The rank id is stored on HeroToBattleFrame before the layout request for that same
            // id is sent.
            HeroToBattleFrame.Instance.PVPRankId = viewMsg.Item.TopItem.id;
            Http_HeroManagemnet_Sender.VisitArmyLayout(viewMsg.Item.TopItem.id);
        }

        private void HandlePvpMsg(GUIMsg msg)
        {
            // Selecting the tab that is already shown does nothing, so the list is not rebuilt and
            // the refresh button is left alone.
            if (CurTab == 0)
            {
                return;
            }
            CurTab = 0;
            CallWapperFunction("ShowRefreshBtn", true);
            Refresh();
        }

        private void HandleShopMsg(GUIMsg msg)
        {
             // Unlike the other tabs there is no guard, so choosing the shop again rebuilds its
             // list each time.
             CurTab = 2;
             Refresh();
        }

        private void HandleTopListMsg(GUIMsg msg)
        {
            if (CurTab == 1)
            {
                return;
            }
            CurTab = 1;
            // This tab only sends the ranking request; Refresh is not called here.
            HttpPvpSender.SendGetPVPTopRankRequset();
       
            CallWapperFunction("ShowRefreshBtn", false);
        }

        private void HandleCloseBattleListMsg(GUIMsg msg)
        {
            Logger.Log("HandleCloseBattleListMsg");
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.BattleListFrame);
            App.SoundMgr.Play(AudioResources.bubble, false, false, 1f);
        }

        public override void Active()
        {
            base.Active();
            // The frame always reopens on the opponent tab, whatever tab it was left on.
            CurTab = 0;
            Refresh();
        }

        public void RefreshBattleShopExchange()
        {
            CallWapperFunction("RefreshBuyBattleShopItem");
        }

        public void Refresh()
        {
            // Runs for every tab before the tab-specific drawing.
            CallWapperFunction("SetCost");

            DataSysBattleList dsBattleList = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BATTLELIST) as DataSysBattleList;

            if (CurTab == 0)
            {
                DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
                // Stays 0 when the user has no arena data.
                int myRank = 0;
                if (user.ViewUser.arena != null)
                {
                    myRank = user.ViewUser.arena.rank;
                }
                CallWapperFunction("SetSelfInfo");

                CallWapperFunction("ClearBattleList");

                int i = 0;
                // Each stored item gets its position in dictionary enumeration order, 0 to n-1,
                // before it is passed to the wrapper.
                foreach (long key in dsBattleList.BattleItemInfos.Keys)
                {
                    dsBattleList.BattleItemInfos[key].Index = i;
                    CallWapperFunction("AddBattleItem", dsBattleList.BattleItemInfos[key]);
                    ++i;
                }
                CallWapperFunction("ResetBattleItem");

                var fxTransform = this.root.transform.FindChild("Panel/Contents/PvpBoard");

                if (OriRank == -1)
                {
                    OriRank = myRank;
                }
                // Example: OriRank 10 and a new rank of 7 shows a toast with 8, because the
                // displayed rank is one-based. OriRank then becomes 7 and NeedShowBattleRet is
                // cleared, so the win toast is not shown as well.
                if (myRank < OriRank)
                {
                    string tip1 = MultilanguageMgr.GetMutiText("text_443");
                    tip1 = tip1.Replace("{0}", (myRank + 1).ToString());
                    tip1 = tip1.Replace("{1}", RewardScore.ToString());
                    UICommon.ShowToast(tip1, toastDelay);

                    if (BestLastRank != 0)
                    {
                        // pop reward
                        App.Game.GUIFrameMgr.Active(GUIFrameID.JJCRankUpFrame);
                    }
                    
                    OriRank = myRank;
                    NeedShowBattleRet = false;
                }
                else
                {
                    // The rank did not improve, so a pending battle result shows a win toast with
                    // the score or a plain loss toast, once. With no pending result, OriRank is
                    // left unchanged.
                    if (NeedShowBattleRet)
                    {
                        if (Win)
                        {
                            string tip = MultilanguageMgr.GetMutiText("text_611");
                            tip = tip.Replace("{0}", RewardScore.ToString());
                            UICommon.ShowToast(tip, toastDelay);
                        }
                        else
                        {
                            string tip = MultilanguageMgr.GetMutiText("text_438");
                            UICommon.ShowToast(tip, toastDelay);
                        }
                        OriRank = myRank;
                        NeedShowBattleRet = false;
                    }
                }
            }
            else if (CurTab == 1)
            {
                CallWapperFunction("ClearTopList");
                // Top entries are added in key order, and no Index is assigned to them.
                foreach (long key in dsBattleList.TopListInfos.Keys)
                {
                    CallWapperFunction("AddTopItem", dsBattleList.TopListInfos[key]);
                }
                CallWapperFunction("ResetTopItem");
            }
            else if (CurTab == 2)
            {
                // The wrapper builds the shop list itself; nothing here passes it data.
                CallWapperFunction("InitShopItemList");
            }
        }
    }
}
