/*
 * Runs the main-screen HUD frame. Button messages are routed to handlers that open other frames,
 * and most handlers first check that the camera is not surrounding or changing view; some also
 * check the player's level or a config flag. Active and DeActive work as a pair: they subscribe to
 * user data changes, refresh HUD values, and block or restore clicks through a list of disabled
 * box colliders. Three layout methods switch the bottom button groups between expanded, contracted
 * and building-create layouts, and UIExpand tracks which one is showing. A '#'-separated queue of
 * server notices is kept in PlayerPrefs under a key for the last logged-in account and server, and
 * is read from the front one entry at a time.
 */
using System;
using System.Text;
using System.Collections.Generic;
using view;
using rpc;
using GUISystem;
using MuGame;
using Config;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.EventObject;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using Assets.Scripts.GameLogic.LogicObjs.Building;
using Assets.Scripts.GameLogic.LogicObject;
using Assets.Scripts.GameLogic.LogicObjs;
using Assets.Scripts.GameLogic.LogicObjs.Map;
using Assets.Scripts.GameLogic.LogicObjs.PBAdapter;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Camera;

namespace LittleEmpire2.GameLogic.UI
{
	/// <summary>
	/// 底现的操作页面接管
	/// </summary>
	class MainUIFrame:GUIFrame
	{
        /// <summary>
        /// Static, so it is shared by every instance rather than held per frame.
        /// HandleButtonInventroyMsg clears it when the bag is opened.
        /// </summary>
        public static bool haveNewItemInBag = false;
        
        /// <summary>
        /// Holds the most recently constructed frame, set in the constructor. It stays null until a
        /// frame has been built.
        /// </summary>
        public static MainUIFrame Instance = null;
		/// <summary>
		/// True after NormalState and false after ContractState or CreateState. HandleExpandFrmMsg
		/// reads it to decide which of the two layouts to switch to next.
		/// </summary>
		public bool UIExpand = true;

        /// <summary>
        /// Publishes itself through Instance and turns off the base frame's modal, scene-blur and
        /// show-animation options.
        /// </summary>
        public MainUIFrame(int id):base(id)
        {
            Instance = this;
            isModal = false;
            needBlurScene = false;
            haveShowAnimation = false;
        }

		/// <summary>
		/// When true at the time Active runs, the frame disables its box colliders after showing.
		/// DeActive resets it to false, so a caller must set it again before each activation.
		/// </summary>
		public bool DisableClick = false;

        /// <summary>
        /// Register the message handles
        /// </summary>
        /// <param name="mgr">The message queue manager</param>
        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            // Each message name is hashed with SysUtil.StringToHash into the id the manager
            // dispatches on. UnRegisterHandlers must remove exactly the same name and handler
            // pairs.
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("ButtonInventroyMsg"), HandleButtonInventroyMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ButtonHeroMsg"), HandleButtonHeroMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ButtonFriendsMsg"), HandleButtonFriendsMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("MailFrmMsg"), HandleMailFrmMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenTaskListMsg"), HandleOpenTaskListMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenDailyTaskListMsg"), HandleOpenDailyTaskListMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenShopMsg"), HandleOpenShopMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ButtonAllianceMsg"), HandleOpenAllianceMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenBattleMsg"), HandleOpenBattleMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ChangeView"), HandleChangeView);
            mgr.RegisterHandler(SysUtil.StringToHash("ExpandFrmMsg"), HandleExpandFrmMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenCastleFrameMsg"), HandleOpenCastleFrameMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenChatMsg"), HandleOpenChatMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenLootUI"), HandleOpenLootMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("OpenInstanceMsg"), HandleOpenInstanceMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("AddYuanBaoMsg"), HandleAddMojoMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("FirstBuyMsg"), HandleFirstBuyMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("FirstLoginMsg"), HandleFirstLoginMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("FirstLevelUpMsg"), HandleFirstLevelUpMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("SignInMsg"), HandleSignInMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("GiftMenuMsg"), HandleGiftMenuMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ActivityMsg"), HandleActivityMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("VipInfoMsg"), HandleVipInfoMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("SignActivityMsg"), HandleSignActivityMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("AddGoldMsg"), HandleAddGoldMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("CircleActivityMsg"), HandleCircleActivityMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("ServerPartyMsg"), HandleServerPartyMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            // Removes the same 27 name and handler pairs that RegisterHandlers adds, though in a
            // different order. A handler added to one list must also be added to the other.
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ButtonInventroyMsg"), HandleButtonInventroyMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ButtonHeroMsg"), HandleButtonHeroMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ButtonFriendsMsg"), HandleButtonFriendsMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("MailFrmMsg"), HandleMailFrmMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenTaskListMsg"), HandleOpenTaskListMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenShopMsg"), HandleOpenShopMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ButtonAllianceMsg"), HandleOpenAllianceMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenBattleMsg"), HandleOpenBattleMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ChangeView"), HandleChangeView);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ExpandFrmMsg"), HandleExpandFrmMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenCastleFrameMsg"), HandleOpenCastleFrameMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenChatMsg"), HandleOpenChatMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenLootUI"), HandleOpenLootMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenDailyTaskListMsg"), HandleOpenDailyTaskListMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("OpenInstanceMsg"), HandleOpenInstanceMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("AddYuanBaoMsg"), HandleAddMojoMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("FirstBuyMsg"), HandleFirstBuyMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("FirstLoginMsg"), HandleFirstLoginMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("FirstLevelUpMsg"), HandleFirstLevelUpMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SignInMsg"), HandleSignInMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("GiftMenuMsg"), HandleGiftMenuMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ActivityMsg"), HandleActivityMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("VipInfoMsg"), HandleVipInfoMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SignActivityMsg"), HandleSignActivityMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("AddGoldMsg"), HandleAddGoldMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CircleActivityMsg"), HandleCircleActivityMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ServerPartyMsg"), HandleServerPartyMsg);
        }

        private void HandleCircleActivityMsg(GUIMsg msg)
        {
            // The frame opens only when the global config's loopActivity flag is on. Otherwise a
            // localized toast is shown and nothing opens.
            if(App.Game.ConfigureMgr.Cfg.globalConf.loopActivity)
            {
                App.Game.GUIFrameMgr.Active((int)FrameDefine.CircleActivityFrameGUIFrameData.FrameID);
                // If the wrapper's cycle-activity indicator is showing, one indicator request is
                // sent and the indicator is hidden. A later open therefore sends no request until
                // something shows the indicator again.
                if (Root.GetComponent<MainUIFrameWapper>().IndicatorCycleAct.activeSelf)
                {
                    HttpShopSender.ShopIndicatorRequest(IndicatorType.IT_LOOP_ACTIVITY);
                    Root.GetComponent<MainUIFrameWapper>().IndicatorCycleAct.SetActive(false);
                }
            }
            else
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1523"), 0.0f);
            }
        }

        private void HandleServerPartyMsg(GUIMsg msg)
        {
            DataSysUser user = App.Game.DataSysMgr.GetDataSys(DataSysDefine.USER) as DataSysUser;

            // A null open-server attribute only logs an error, so the party frame never opens
            // without it.
            PBViewUserOpenServerAttr serverAttr = user.ViewUser.userServerAttr;
            if (serverAttr != null)
            {
                // Converts the current time from milliseconds to whole seconds, truncating. For
                // example, 1,000,500 ms becomes 1000 s.
                long serverTime = (long)(Base.Util.SysUtil.currentTimeMillis() / 1000d);

                long timekLeft = serverTime + serverAttr.newerTaskGotRewardLeftTime;
                long timekEnd = Base.Util.SysUtil.currentTimeMillis();

                // The end time is now in seconds plus the left time, scaled back to milliseconds
                // and compared with the untruncated clock. With now at 1,000,500 ms: a left time
                // of 30 gives 1,030,000, which is not earlier, so the frame opens. A left time of
                // 0 gives 1,000,000, which is earlier, so the handler logs and returns.
                if (timekLeft * 1000 < timekEnd)
                {
                    Logger.LogError("server party end time pass.");
                    return;
                }
                App.Game.GUIFrameMgr.Active((int)FrameDefine.ServerPartyGUIFrameData.FrameID);
            }
            else
            {
                Logger.LogError("server party no userAttr value.");
            }
        }

        private void HandleAddGoldMsg(GUIMsg msg)
        {
            // While the bistro frame is open, the insufficient-gold flow in ShopFrame is skipped
            // entirely.
            if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BistroFrame))
            {
                return;
            }
            ShopFrame.Instance.DealInsufficientGold();
        }

        private void HandleSignActivityMsg(GUIMsg msg)
        {
            // Opens the reward frame without setting ActivityType. The frame keeps whatever type
            // the sign-in, first-login or level-up handler assigned last. HandleGiftMenuMsg below
            // does the same.
            App.Game.GUIFrameMgr.Active(GUIFrameID.ActivityRewardFrame);
        }

        private void HandleVipInfoMsg(GUIMsg msg)
        {
            App.Game.GUIFrameMgr.Active((int)FrameDefine.VIPIntroduceFrameGUIFrameData.FRAME_ID);
        }

        private void HandleActivityMsg(GUIMsg Msg)
        {
            App.Game.GUIFrameMgr.Active(GUIFrameID.ActivityFrame);
        }

        private void HandleGiftMenuMsg(GUIMsg Msg)
        {
            App.Game.GUIFrameMgr.Active(GUIFrameID.ActivityRewardFrame);
        }

        private void HandleSignInMsg(GUIMsg Msg)
        {
            // Like most handlers here, returns without action while CamSourounding reports the
            // camera as busy.
            if (CamSourounding())
            {
                return;
            }
            // The type is assigned on the shared instance before Active, so it is already in place
            // when the frame activates. The gift menu on the HUD is then hidden.
            ActivityRewardFrame.Instance.ActivityType = (int)ActivityType.TYPE_SIGNWEEK;
            App.Game.GUIFrameMgr.Active(GUIFrameID.ActivityRewardFrame);
            root.GetComponent<MainUIFrameWapper>().GiftMenu.SetActive(false);
        }

        private void HandleFirstLevelUpMsg(GUIMsg Msg) 
        {
            if (CamSourounding())
            {
                return;
            }
            ActivityRewardFrame.Instance.ActivityType = (int)ActivityType.TYPE_LEVELUP;
            App.Game.GUIFrameMgr.Active(GUIFrameID.ActivityRewardFrame);
            root.GetComponent<MainUIFrameWapper>().GiftMenu.SetActive(false);
        }

        private void HandleFirstBuyMsg(GUIMsg Msg)
        {
            if (CamSourounding())
            {
                return;
            }
            // Opens the first-buy frame only when DataSysUser.CanBuyDiamond allows it. Otherwise a
            // localized toast is shown.
            if (DataSysUser.CanBuyDiamond)
            {
                App.Game.GUIFrameMgr.Active((int)FrameDefine.FirstBuyFrameGUIFrameData.FrameID);
            }
            else
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1113"), 0f);
            }
        }

        private void HandleFirstLoginMsg(GUIMsg Msg)
        {
            if (CamSourounding())
            {
                return;
            }
            ActivityRewardFrame.Instance.ActivityType = (int)ActivityType.TYPE_FIRSTLOGIN;
            App.Game.GUIFrameMgr.Active(GUIFrameID.ActivityRewardFrame);
            root.GetComponent<MainUIFrameWapper>().GiftMenu.SetActive(false);
        }

        private void HandleAddMojoMsg(GUIMsg Msg)
        {   
            if (CamSourounding())
            {
                return;
            }
            // Has two gates in a row: the camera check, then the bistro frame. Only when both pass
            // is the buy-diamond frame shown.
            if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BistroFrame))
            {
                return;
            }
            UIUtils.ShowBuyDiamondFrame();
        }

		public override void Active()
		{
			// Order matters. The layout is reset to expanded and values are refreshed before the
			// user-data subscription is added. Colliders left from a previous disable are restored
			// before DisableClick is checked again.
			base.Active ();
			NormalState ();
			UpdateMainUIValue();
            DataSysUser dataSysUser = (DataSysUser)App.Game.DataSysMgr.GetDataSys(DataSysDefine.USER);
            dataSysUser.Change += OnUserDataChange;

			// Restoring first clears the list, so a new DisableColliders call records only the
			// current colliders.
			RestoreColliders ();
			if (DisableClick)
			{
				DisableColliders ();
			}
		}
		
		public override void DeActive()
		{
			base.DeActive ();
            // Unsubscribes the handler added in Active, so user-data changes no longer reach a
            // hidden frame.
            DataSysUser dataSysUser = (DataSysUser)App.Game.DataSysMgr.GetDataSys(DataSysDefine.USER);
            dataSysUser.Change -= OnUserDataChange;
            // Sends the building transform change request every time the HUD is deactivated.
            // HandleCreateBuildingFrameMessage also sends it before opening the building list.
            HttpMsgSender.Http_Building_Sender.SendBuildingTransformChangeRequest();
            
			// Click blocking applies to one activation only. Active reads this flag, and it is
			// cleared here.
			DisableClick = false;
		}

        /// <summary>
        /// 是周围缩放
        /// </summary>
        /// <returns></returns>
        private bool CamSourounding()
        {
            // Returns false when the camera AI is not a NormalCamAI, because the cast gives null.
            // It returns true while a surround is running (any state other than None or Pause) or
            // while a view change has begun.
            NormalCamAI camAI = App.Game.LogicSceneMgr.Camera.CameraAI as NormalCamAI;
            return camAI != null && ((camAI.CameraSurroundState != NormalCamAI.SurroundState.None && camAI.CameraSurroundState != NormalCamAI.SurroundState.Pause) || camAI.ChangeViewBegin);
        }

		/// <summary>
		/// 发送协议获得自己联盟的联盟基地数据
		/// </summary>
		public void TestAllianceView()
		{
            HttpAllianceSender.SendPBAllianceWarMapMessage(0L, null);
		}

		public void EnterAllianceView(PBAllianceWarMap allianceWarMap)
		{
			// Switches into the clan map when the battle map frame is not active or
			// BuildingState.needGoToWarMap is set. If the active game state is not a
			// BuildingState, nothing happens in that branch.
			if (!App.Game.GUIFrameMgr.IsActive((int)FrameDefine.BattleMapGUIFrameData.FRAME_ID) || BuildingState.needGoToWarMap)
			{
				BuildingState state = App.Game.GameStateMgr.ActiveState as BuildingState;
				if (state != null)
				{
					AllianceBattleMapFrame.Instance.Show(allianceWarMap);
					// The map frame is shown first, then the HUD is deactivated with false as the
					// second argument, and then the game state moves to the clan map with an empty
					// war status.
					App.Game.GUIFrameMgr.DeActive(GUIFrameID.MainUIFrame, false);
					state.ToClanMap(new ClanMapInfo(new PBAllianceWarStatus()));
				}
			}
			else
			{
				// If the battle map frame is already open and no switch is requested, only its
				// data is refreshed.
				AllianceBattleMapFrame.Instance.RefreshData(allianceWarMap);
			}
		}

        private void HandleOpenInstanceMsg(GUIMsg Msg)
        {
            if (CamSourounding())
            {
                return;
            }
            // Resets the instance map to normal mode without going to the last position before
            // opening, so earlier settings are not carried over.
            InstanceMapFrame.Instance.Mode = InstanceMode.Normal;
            InstanceMapFrame.Instance.GotoLast = false;

            // SkipBigMap chooses between opening the instance scene directly and opening the
            // normal instance map frame.
            if (App.Game.DataSysMgr.DataSysUser.SkipBigMap())
            {
                App.Game.GUIFrameMgr.Active((int)FrameDefine.InstanceSceneGUIFrameData.FRAME_ID);
            }
            else
            {
                App.Game.GUIFrameMgr.Active((int)FrameDefine.NormalInstanceMapFrameData.FrameID);
            }
        }

		private void HandleOpenLootMsg(GUIMsg Msg)
		{
            if (CamSourounding())
            {
                return;
            }
			DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
			Int32 openLevel = App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel;
			// The feature opens when the user's level is at least grabOpenLevel. Otherwise a toast
			// is built from the localized text, with {0} replaced.
			if (dataSysUser.ViewUser.level >= openLevel)
			{
				App.Game.GUIFrameMgr.Active((int)FrameDefine.LootGUIFrameData.FrameID);
			}
			else
			{
				String levelReq = MultilanguageMgr.GetMutiText("text_724");
				// The toast fills {0} with openLevel + 1, so an open level of 10 displays 11. The
				// task, daily task and battle handlers below build their toasts the same way.
				levelReq = levelReq.Replace("{0}", (openLevel+1).ToString());
				UICommon.ShowToast(levelReq, 0);
			}	
		}

		private void HandleOpenCastleFrameMsg(GUIMsg Msg)
		{
            if (CamSourounding())
            {
                return;
            }
			App.Game.GUIFrameMgr.Active((int)FrameDefine.CastleGUIFrameData.FrameID);
		}

		private void HandleOpenChatMsg(GUIMsg Msg)
		{
			App.Game.GUIFrameMgr.Active(GUIFrameID.TalkFrame);
		}

		//ExpandFrmMsg
		private void HandleExpandFrmMsg(GUIMsg msg)
		{
            if (CamSourounding())
            {
                return;
            }
			// Toggles the layout. An expanded HUD contracts, and a contracted HUD returns to
			// NormalState.
			if (UIExpand)
			{
				ContractState();
			}
			else
			{
				NormalState();
			}
		}

		public void SetResBarTop()
		{
			// Forwards to the wrapper by method name with no arguments. The other wrapper calls in
			// this class work the same way.
			CallWapperFunction("SetResBarTop", null);
		}

		public void SetResBarNormal()
		{
			CallWapperFunction("SetResBarNormal", null);
		}

		private void HandleMailFrmMsg(GUIMsg msg)
		{
            if (CamSourounding())
            {
                return;
            }
            App.Game.GUIFrameMgr.Active((int)FrameDefine.MailFrameGUIFrameData.FrameID);
		}
		//---------------BottomRightExpand-------------//
        private void HandleOpenShopMsg(GUIMsg msg)
        {
            if (CamSourounding())
            {
                return;
            }
            App.Game.GUIFrameMgr.Active((int)FrameDefine.ShopGUIFrameData.FrameID);
        }
		private void HandleCreateBuildingFrameMessage(GUIMsg msg)
		{
            if (CamSourounding())
            {
                return;
            }
			// Resets forbidden buildings and sends the transform change before opening the
			// building list. CreateState then hides the HUD buttons.
			App.Game.LogicSceneMgr.ResetForbiddenBuilding();
            HttpMsgSender.Http_Building_Sender.SendBuildingTransformChangeRequest();
			App.Game.GUIFrameMgr.Active((Int32)FrameDefine.BuildingListGUIFrameData.FRAME_ID);
            BuildingListFrame buildList = App.Game.GUIFrameMgr.GetFrame((Int32)FrameDefine.BuildingListGUIFrameData.FRAME_ID) as BuildingListFrame;
			CreateState();
		}

		//------------BottomRight-----------/
		private void HandleButtonInventroyMsg(GUIMsg msg)
		{
            if (CamSourounding())
            {
                return;
            }
            // Clears the new-item flag first and then asks the wrapper to refresh the bag button,
            // before the bag frame opens.
            haveNewItemInBag = false;
			CallWapperFunction ("RefreshBagItem", null);
            App.Game.GUIFrameMgr.Active((int)FrameDefine.BagGUIFrameData.FrameID);
		}

		private void HandleButtonHeroMsg(GUIMsg msg)
		{
            if (CamSourounding())
            {
                return;
            }
            // Sets ComparePowerRank on the hero list before it opens, so the setting is in place
            // on activation.
            HeroListFrame.Instance.ComparePowerRank = true;
			App.Game.GUIFrameMgr.Active((Int32)FrameDefine.HeroListGUIFrameData.FRAME_ID);
		}

		private void HandleButtonFriendsMsg(GUIMsg msg)
		{
            if (CamSourounding())
            {
                return;
            }
            App.Game.GUIFrameMgr.Active((int)FrameDefine.FriendsMgrGUIFrameData.FrameID);
		}


		//打开部落系统
		private void HandleOpenAllianceMsg(GUIMsg msg)
		{
			// Uses the static NormalCamAI.IsSourounding check instead of CamSourounding, unlike
			// the other guarded handlers.
			if (NormalCamAI.IsSourounding())
			{
				return;
			}
            App.Game.GUIFrameMgr.Active((Int32)FrameDefine.AllianceFrameGUIFrameData.FRAME_ID);
		}

        private void OnUserDataChange(DataSysUser obj)
		{
			// Refreshes only when the main UI frame is active and its root object exists and is
			// active. Changes made while it is hidden are picked up by the refresh in Active.
			if (App.Game.GUIFrameMgr.IsActive((int)FrameDefine.MainUIFrameGUIFrameData.FrameID)
                && root != null && root.activeSelf)
			{
				UpdateMainUIValue();
			}
		}

        public void UpdateGold()
        {
            // Unlike UpdateMainUIValue, this forwards to the wrapper without checking root.
            CallWapperFunction("UpdateGoldValue", null);
        }

		public void UpdateMainUIValue()
		{
			// Skips the wrapper call when root is missing or inactive. This makes it safe to call
			// from Active and from user-data change events.
			if (root != null && root.activeSelf)
			{
				CallWapperFunction("UpdateMainUIValue", null);
			}
		}

		private void HandleOpenTaskListMsg(GUIMsg msg)
		{
			if (CamSourounding())
			{
				return;
			}
			DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
			Int32 openLevel = App.Game.ConfigureMgr.Cfg.globalConf.taskOpenLevel;
			if (dataSysUser.ViewUser.level >= openLevel)
			{
                // Sets the task list category on the shared TaskListFrame before opening. The
                // daily handler below opens the same frame id with the DailyTask category instead.
                TaskListFrame.Instance.Category = (int)TaskListFrame.TaskListType.TaskList;

                App.Game.GUIFrameMgr.Active((int)FrameDefine.TaskListFrameGUIFrameData.FrameID);
			}
			else
			{
				String levelReq = MultilanguageMgr.GetMutiText("text_724");
				levelReq = levelReq.Replace("{0}", (openLevel+1).ToString());
				UICommon.ShowToast(levelReq, 0f);
			}			
		}

        private void HandleOpenDailyTaskListMsg(GUIMsg msg)
        {
            if (CamSourounding())
            {
                return;
            }
            DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysDefine.USER) as DataSysUser;
            Int32 openLevel = App.Game.ConfigureMgr.Cfg.globalConf.dailyTaskOpenLevel;
            if (dataSysUser.ViewUser.level >= openLevel)
            {
                TaskListFrame.Instance.Category = (int)TaskListFrame.TaskListType.DailyTask;

                App.Game.GUIFrameMgr.Active((int)FrameDefine.TaskListFrameGUIFrameData.FrameID);
            }
            else
            {
                String levelReq = MultilanguageMgr.GetMutiText("text_724");
                levelReq = levelReq.Replace("{0}", (openLevel + 1).ToString());
                UICommon.ShowToast(levelReq, 0f);
            }			
        }

        private void HandleOpenBattleMsg(GUIMsg msg)
        {
            if (CamSourounding())
            {
                return;
            }
            DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysDefine.USER) as DataSysUser;
            Int32 openLevel = App.Game.ConfigureMgr.Cfg.globalConf.pvpLevel;
            if (dataSysUser.ViewUser.level >= openLevel)
            {
                App.Game.GUIFrameMgr.Active((int)FrameDefine.BattleListFrameGUIFrameData.FrameID);
            }
            else
            {
                String levelReq = MultilanguageMgr.GetMutiText("text_724");
                levelReq = levelReq.Replace("{0}", (openLevel + 1).ToString());
                UICommon.ShowToast(levelReq, 0f);
            }			
        }

		private void HandleChangeView(GUIMsg msg)
		{
            NormalCamAI camAI = App.Game.LogicSceneMgr.Camera.CameraAI as NormalCamAI;
            camAI.ChangeView();
		}

        public override bool OnAndroidBackButton()
        {
            Logger.Log("MainUI: OnAndroidBackButton invokied.");
            String confirmText = MultilanguageMgr.GetMutiText("text_2042");
            // The dialog callback quits the application only when the player confirms. Cancelling
            // leaves the game running.
            DialogEventHandler handler = (confirm) =>
            {
                if (confirm)
                {
                    Logger.LogYellow("Application quits.");
                    UnityEngine.Application.Quit();
                }
            };

            String title = MultilanguageMgr.GetMutiText("text_1644");
            UICommon.ShowCommonDlg(title, true, "", "", "", "", "",
              "", confirmText, handler, null, null, false);
            return true;
        }
     

		/// <summary>
		/// Hides every bottom button, including ButtonExpand, so the HUD shows no group toggle
		/// while in building-create mode. Returns early if root is missing or inactive.
		/// </summary>
		public void CreateState()
		{
			if (root == null || !root.activeSelf)
				return;
			
			Transform tr = root.transform.Find("Camera/Panel/BottomRight/ButtonCreate");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonFriends");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonHero");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonInventroy");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonMail");
            tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonShop");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonChat");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonExpand");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomLeft/ButtonInstance");
			tr.gameObject.SetActive(false);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonTask");
			tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonTaskday");
            tr.gameObject.SetActive(false);

			// Marks the HUD as not expanded, so the next expand message calls NormalState.
			UIExpand = false;
		}

		/// <summary>
		/// Hides the same buttons as CreateState but leaves ButtonExpand visible, so the player can
		/// expand the HUD again.
		/// </summary>
		public void ContractState()
		{
            if (root == null || !root.activeSelf)
                return;

            Transform tr = root.transform.Find("Camera/Panel/BottomRight/ButtonCreate");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonFriends");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonHero");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonInventroy");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonMail");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonShop");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonChat");
            tr.gameObject.SetActive(false);


            tr = root.transform.Find("Camera/Panel/BottomLeft/ButtonInstance");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonTask");
            tr.gameObject.SetActive(false);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonTaskday");
            tr.gameObject.SetActive(false);


            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonExpand");
            tr.gameObject.SetActive(true);

			UIExpand = false;
		}

		/// <summary>
		/// Shows the bottom buttons and ButtonExpand and sets UIExpand to true. Like the other
		/// layout methods, it does nothing while root is missing or inactive.
		/// </summary>
		public void NormalState()
		{
            if (root == null || !root.activeSelf)
                return; 

			var tr = root.transform.Find("Camera/Panel/BottomRight/ButtonCreate");

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonFriends");
			tr.gameObject.SetActive(true);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonHero");
			tr.gameObject.SetActive(true);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonInventroy");
			tr.gameObject.SetActive(true);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonMail");
			tr.gameObject.SetActive(true);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonShop");
            tr.gameObject.SetActive(true);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonChat");
            tr.gameObject.SetActive(true);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonExpand");
			tr.gameObject.SetActive(true);

			tr = root.transform.Find("Camera/Panel/BottomLeft/ButtonInstance");
			tr.gameObject.SetActive(true);

			tr = root.transform.Find("Camera/Panel/BottomRight/ButtonTask");
			tr.gameObject.SetActive(true);

            tr = root.transform.Find("Camera/Panel/BottomRight/ButtonTaskday");
            tr.gameObject.SetActive(true);

			UIExpand = true;
		}

        /// <summary>
        /// Shows or hides the promotional HUD entries together. In both branches firstbuy ends up
        /// hidden.
        /// </summary>
        public void ShowBusinessUI(bool Show)
        {
            if (root == null || !root.activeSelf)
                return; 

            if (Show)
            {
                var tr = root.transform.Find("Camera/Panel/TopLeft/firstlogin");
                tr.gameObject.SetActive(true);

                tr = root.transform.Find("Camera/Panel/TopLeft/firstLevelUp");
                tr.gameObject.SetActive(true);

                tr = root.transform.Find("Camera/Panel/TopLeft/ButtonActivity");
                tr.gameObject.SetActive(true);

                tr = root.transform.Find("Camera/Panel/TopLeft/Gift");
                tr.gameObject.SetActive(true);

                tr = root.transform.Find("Camera/Panel/BottomRight/firstbuy");
                tr.gameObject.SetActive(false);

                tr = root.transform.Find("Camera/Panel/BottomRight/qiandao");
                tr.gameObject.SetActive(true);

                tr = root.transform.Find("Camera/Panel/BottomRight/buydiamond");
                tr.gameObject.SetActive(true);
            }
            else
            {
                var tr = root.transform.Find("Camera/Panel/TopLeft/firstlogin");
                tr.gameObject.SetActive(false);

                tr = root.transform.Find("Camera/Panel/TopLeft/firstLevelUp");
                tr.gameObject.SetActive(false);

                tr = root.transform.Find("Camera/Panel/TopLeft/Gift");
                tr.gameObject.SetActive(false);

                tr = root.transform.Find("Camera/Panel/TopLeft/ButtonActivity");
                tr.gameObject.SetActive(false);

                tr = root.transform.Find("Camera/Panel/BottomRight/firstbuy");
                tr.gameObject.SetActive(false);

                tr = root.transform.Find("Camera/Panel/BottomRight/qiandao");
                tr.gameObject.SetActive(false);

                tr = root.transform.Find("Camera/Panel/BottomRight/buydiamond");
                tr.gameObject.SetActive(false);
            }
        }

		/// <summary>
		/// Holds the colliders that DisableColliders turned off, so that RestoreColliders
		/// re-enables exactly those colliders.
		/// </summary>
		private List<BoxCollider> disabledColliders = new List<BoxCollider>();

		private void RestoreColliders()
		{
			// Entries whose objects were destroyed compare equal to null under Unity's equality
			// and are skipped. The list is cleared afterwards.
			foreach (BoxCollider go in disabledColliders) {
				if (go != null)
				{
					go.enabled = true;
				}
			}
			disabledColliders.Clear();
		}

		public void DisableColliders()
		{
			// Only colliders with HideFlags.None are disabled, so hidden or editor-flagged
			// colliders keep working. The next Active re-enables them.
			BoxCollider[] goes = root.GetComponentsInChildren<BoxCollider> ();
			foreach (BoxCollider go in goes) {
				if(go.hideFlags == HideFlags.None)
				{
					// Records only colliders that were enabled, so colliders that were already off
					// stay off after RestoreColliders.
					if (go.enabled) disabledColliders.Add(go);
					go.enabled = false;
				}
			}
		}

        #region server-notify storage for current user
        /// <summary>
        /// Builds a key from the last logged-in account and server. For account 42 on server 3 the
        /// key is "42@3:ServerNotify.data". Without the local account data system, both values stay
        /// 0.
        /// </summary>
        private String GetServerNotifyStorageKeyForCurrentUser()
        {
            long accountID = 0;
            int serverID = 0;
            LittleEmpire2.GameLogic.DataSystem.DataSysLocalAccount sysAccount = App.Game.DataSysMgr.GetDataSys(DataSysDefine.LOCAL_ACCOUNT) as LittleEmpire2.GameLogic.DataSystem.DataSysLocalAccount;
            if (sysAccount != null)
            {
                accountID = sysAccount.GetLastLoginedAccountID();
                serverID = sysAccount.GetLastLoginServerID();
            }

            String key         = String.Format("{0}@{1}:{2}.data", accountID, serverID, "ServerNotify");

            return key;
        }

        public String GetServerNotify()
        {
            String key = GetServerNotifyStorageKeyForCurrentUser();
            // PlayerPrefs.GetString returns an empty string for a missing key, so an absent entry
            // yields String.Empty.
            String servernotifys = UnityEngine.PlayerPrefs.GetString(key);

            if (servernotifys.Length > 0)
            {
                // The stored value is a '#'-separated queue, and only its front entry is returned
                // without removing it. For example, "a#b#c" returns "a".
                String[] tmpLists = servernotifys.Split('#');
                return tmpLists[0];
            }

            return String.Empty;
        
        }

        /// <summary>
        /// Pops the front entry of the queue, to be used after GetServerNotify has read it.
        /// </summary>
        public void RemoveServerNotify()
        {
            String key = GetServerNotifyStorageKeyForCurrentUser();
            String servernotifys = UnityEngine.PlayerPrefs.GetString(key);

            // Rebuilds the queue from the second entry onward. For example, "a#b#c" gives "b#c#",
            // and the trailing '#' is then cut to leave "b#c". A single entry "a" or an empty
            // value leaves an empty string.
            String[] tmpLists = servernotifys.Split('#');
            String saveStr = String.Empty;
            if (tmpLists.Length > 0)
            {
                for (int i = 1; i < tmpLists.Length; ++i)
                {
                    saveStr += tmpLists[i] + "#";
                }
                if (saveStr != String.Empty)
                {
                    saveStr = saveStr.Substring(0, saveStr.Length - 1);
                }
            }

            // Always writes the key back, storing an empty string once the last entry has been
            // removed.
            UnityEngine.PlayerPrefs.SetString(key, saveStr);

        }
        #endregion
	}
}
