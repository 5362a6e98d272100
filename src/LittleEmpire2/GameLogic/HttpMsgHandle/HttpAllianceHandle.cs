/*
 * Static handlers for alliance server responses. Each non-empty handler takes its own sub-message
 * out of a PBBaseMessage and acts only when commonResponse.success is true, so a failed response
 * changes nothing here. On success a handler does one or both of two things. It writes payload
 * data into shared holders: DataSysAlliance lists, static fields on BattleResultFrame,
 * BattleMainFrame and the report frames, and HeroToBattleFrame.Instance. It also opens, closes or
 * refreshes frames through GUIFrameMgr, or calls frame methods by name with CallWapperFunction.
 * Where a frame reads stored data, the data is written before that frame is activated. Most
 * refreshes first check GUIFrameMgr.IsActive, so closed frames are left alone.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using CommonResponse = rpc.PBCommonResponse;
using UnityEngine;
using view;
using rpc;
using Config;
using LittleEmpire2.GameLogic.LogicObjs;
using Object = System.Object;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    internal class HttpAllianceHandle
    {
        public HttpAllianceHandle()
        {
        }

        //创建联盟
        public static void HandleAllianceCreateResponse(PBBaseMessage msg)
        {
            PBAllianceCreateMessage resp = msg.allianceCreate;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // Both the create frame and the list frame are closed before the main alliance
                // frame opens.
                App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.AllianceCreate);
                App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.AllianceList);
                App.Game.GUIFrameMgr.Active(ESysFuncEnum.Alliance);

                Logger.Log("Alliance create success");
            }
        }

        //搜说联盟
        public static void HandleAllianceSearchNameResponse(PBBaseMessage msg)
        {
            PBAllianceSearchNameMessage resp = msg.allianceSearchName;
            CommonResponse cResp = resp.commonResponse;
            if (cResp.success)
            {
                // A successful search can still return no result. A match is handed to
                // AllianceInformationFrame through its static cachedAlliance field before that
                // frame opens. With no match, a localized toast using the text_1205 key is shown
                // instead.
                if (resp.response != null)
                {
                    AllianceInformationFrame.cachedAlliance = resp.response.alliance;
                    App.Game.GUIFrameMgr.Active(ESysFuncEnum.AllianceInformation);
                }
                else
                {
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1205"), 0f);

                }
            }
        }  

        //获取联盟列表by排名
        public static void HandleGetAllianceListByRankResponse(PBBaseMessage msg)
        {
            PBAllianceGetRankMessage resp = msg.allianceGetRank;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                DataSysAlliance sysAlliance = (DataSysAlliance) App.Game.DataSysMgr.GetDataSys(ESystemType.Alliance);
                // The rank list is cleared even when the payload or its allianceData is null, so
                // no earlier results remain after a successful response.
                sysAlliance.TempRankList.Clear();
                if (resp.response != null && resp.response.allianceData != null)
                {
                    sysAlliance.TempRankList.AddRange(resp.response.allianceData);   
                }

                // If the list frame is already open, it refreshes its rank view in place.
                // Otherwise AllianceListFrameWrapper.IngoreOnce is set before the frame is
                // activated.
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.AllianceList))
                {
                    AllianceListFrame.Instance.CallWapperFunction("RefreshAllianceByRank", null);
                }
                else
                {
                    AllianceListFrameWrapper.IngoreOnce = true;
                    App.Game.GUIFrameMgr.Active(ESysFuncEnum.AllianceList);
                }

            }
        } 

        //获取联盟列表by随机
        public static void HandleGetAllianceListByRandomResponse(PBBaseMessage msg)
        {
            PBAllianceRefreshMessage resp = msg.allianceRefresh;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                DataSysAlliance sysAlliance = (DataSysAlliance) App.Game.DataSysMgr.GetDataSys(ESystemType.Alliance);
                // Same clear-then-fill pattern as the rank handler, but this one calls
                // RefreshAllianceByRandom on AllianceListFrame.Instance without checking whether
                // the list frame is active.
                sysAlliance.TempRandomList.Clear();
                if (resp.response != null && resp.response.allianceData != null)
                {
                    sysAlliance.TempRandomList.AddRange(resp.response.allianceData); 
                }
                AllianceListFrame.Instance.CallWapperFunction("RefreshAllianceByRandom", null);  
            }
        }    

        //申请加入联盟
        public static void HandlePBAllianceRequestJoinMessage(PBBaseMessage msg)
        {
            PBAllianceRequestJoinMessage resp = msg.allianceRequestJoin;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // Requesting to join and cancelling a request end the same way: the information
                // frame closes, and the list frame, if open, refreshes its apply state. The two
                // handlers differ only in which sub-message they read.
                App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.AllianceInformation);
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.AllianceList))
                {
                    AllianceListFrame.Instance.CallWapperFunction("RefreshAllianceApplyState", null); 
                }
            }
        }  

        //取消申请加入联盟
        public static void HandlePBAllianceCancelRequestJoinMessage(PBBaseMessage msg)
        {
            PBAllianceCancelRequestJoinMessage resp = msg.allianceCancelRequestJoin;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.AllianceInformation);
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.AllianceList))
                {
                    AllianceListFrame.Instance.CallWapperFunction("RefreshAllianceApplyState", null); 
                }
            }
        }    

        //获取申请列表
        public static void HandlePBAllianceGetApplicantsMessage(PBBaseMessage msg)
        {
            PBAllianceGetApplicantsMessage resp = msg.allianceGetApplicants;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // Only a refresh is triggered, and only when the request pool frame is open. The
                // applicant payload itself is not stored by this handler.
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.AllianceRequestPool))
                {
                    RequestListFrame.Instance.CallWapperFunction("RefreshAllianceApplyList", null);
                }
            }
        }

        //拒绝入盟
        public static void HandlePBAllianceDenyRequestMessage(PBBaseMessage msg)
        {
            PBAllianceDenyRequestMessage resp = msg.allianceDenyRequest;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // The two checks are independent, so the request pool list and the main frame's
                // applicant count may each be refreshed, both, or neither.
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.AllianceRequestPool))
                {
                    RequestListFrame.Instance.Refresh();
                }

                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.Alliance))
                {
                    AllianceMainFrame.Instance.CallWapperFunction("RefreshApplyListNumer", null);
                }

            }
        }

        //通过入盟
        public static void HandlePBAllianceAllowRequestMessage(PBBaseMessage msg)
        {
            PBAllianceAllowRequestMessage resp = msg.allianceAllowRequest;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // While the RequestList frame is active, AllianceApplyListFrame is refreshed.
                // Separately, an open main alliance frame reloads its alliance information.
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.RequestList))
                {
                    AllianceApplyListFrame.Instance.Refresh();
                }

                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.Alliance))
                {
                    AllianceMainFrame.Instance.CallWapperFunction("InitAllianceInformation", null);
                }
            }
        }

        //踢出联盟
        public static void HandlePBAllianceDismissMemberMessage(PBBaseMessage msg)
        {
            PBAllianceDismissMessage resp = msg.allianceDismiss;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                Logger.Log("dismiss success");
                // When the static QuitAlliance flag is true, the flag is cleared and the alliance
                // frame is closed instead of refreshed. Clearing the flag keeps a later dismiss
                // response from closing the frame again; that later response takes the refresh
                // branch instead.
                if (AllianceMainFrame.QuitAlliance)
                {
                    AllianceMainFrame.QuitAlliance = false;
                    App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.Alliance);
                }
                else if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.Alliance))
                {
                    AllianceMainFrame.Instance.CallWapperFunction("InitAllianceInformation", null);
                }
            }
        }

        //升职
        public static void HandlePBAlliancePromotionMessage(PBBaseMessage msg)
        {
            PBAlliancePromotionMessage resp = msg.alliancePromotion;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // Promotion, demotion and chief transfer all end the same way:
                // InitAllianceInformation is called on the main frame, and only if that frame is
                // open.
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.Alliance))
                {
                    AllianceMainFrame.Instance.CallWapperFunction("InitAllianceInformation", null);
                }
            }
        }  

        //降职
        public static void HandlePBAllianceDemotionMessage(PBBaseMessage msg)
        {
            PBAllianceDemotionMessage resp = msg.allianceDemotion;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.Alliance))
                {
                    AllianceMainFrame.Instance.CallWapperFunction("InitAllianceInformation", null);
                }
            }
        }  

        //传位
        public static void HandlePBAllianceChangeAllianceChiefMessage(PBBaseMessage msg)
        {
            PBAllianceChangeAllianceChiefMessage resp = msg.allianceChangeAllianceChief;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                if (App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.Alliance))
                {
                    AllianceMainFrame.Instance.CallWapperFunction("InitAllianceInformation", null);
                }
            }
        }  

        //捐献资源
        public static void HandleAllianceContributeResourceMessage(PBBaseMessage msg)
        {
            PBAllianceContributeResourceMessage resp = msg.allianceContributeResource;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // The shared common-response handling runs first, and only then does the
                // contribution frame close.
                CommonResponseHandle.Handle(cResp);
                App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.AllianceContribution);
            }
        } 

        //获取联盟信息
        public static void HandlePBAllianceGetMessage(PBBaseMessage msg)
        {

        } 

        //修改联盟宣言
        public static void HandlePBAllianceUpdateSignatureMessage(PBBaseMessage msg)
        {

        } 

        //获取邮件列表
        public static void HandlePBAllianceGetMailsMessage(PBBaseMessage msg)
        {

        } 

        //修改联盟旗帜
        public static void HandlePBAllianceChangeIconMessageMessage(PBBaseMessage msg)
        {
            PBAllianceChangeIconMessage resp = msg.allianceChangeIcon;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
				// The icon refresh happens only if the main alliance frame is open, but the log
				// line is written on every successful response.
				if(App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.Alliance))
				{
					AllianceMainFrame.Instance.CallWapperFunction("RefreshIcon", null);
				}
                Logger.Log("HandlePBAllianceChangeIconMessageMessage");
            }
        } 

        //战事成员列表
        public static void HandlePBAllianceWarMemberListMessage(PBBaseMessage msg)
        {
            PBAllianceWarMemberList resp = msg.allianceWarMemberList;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                DataSysAlliance dataSysAlliance = (DataSysAlliance) App.Game.DataSysMgr.GetDataSys(ESystemType.Alliance);
                // Storing and processing the member list is left entirely to DataSysAlliance.
                dataSysAlliance.HandlePBAllianceWarMemberListMessage(resp.response);
            }
        } 

        //查看联盟成员
        public static void HandlePBAllianceWarViewPlayer(PBBaseMessage msg)
        {
            PBAllianceWarViewPlayer resp = msg.allianceWarViewPlayer;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // The other player's army data, version and sex are loaded first. ViewOthersHeros,
                // OtherName and PowerList are then set on the same frame instance, all before
                // HeroToBattle is activated. PowerList is cleared before the new values are added,
                // so data from an earlier viewing does not build up.
                HeroToBattleFrame.Instance.InitOtherDatasWithArmyData(resp.response.armyData, resp.response.version,resp.response.sex);
                HeroToBattleFrame.Instance.ViewOthersHeros = true;
                HeroToBattleFrame.Instance.OtherName = resp.response.name;
                HeroToBattleFrame.Instance.PowerList.Clear();
                HeroToBattleFrame.Instance.PowerList.AddRange(resp.response.powerList);
                App.Game.GUIFrameMgr.Active(ESysFuncEnum.HeroToBattle);
            }
        } 

        //选择挑战角色
        public static void HandlePBAllianceWarSelectPlayerMessage(PBBaseMessage msg)
        {
            PBAllianceWarSelectPlayer resp = msg.allianceWarSelectPlayer;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
            }
        } 

        //攻打
        public static void HandlePBAllianceWarFightMessage(PBBaseMessage msg)
        {
            PBAllianceWarFight resp = msg.allianceWarFight;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // The war map is updated and the list of heroes not in battle is cleared on every
                // successful fight. Opponent info, the win flag and dead-warrior lists are updated
                // only when a summary is present. Without one, an error is logged and those values
                // keep their previous contents.
                AllianceBattleMatchFrame.Instance.UpdateWarMapData(resp.response);
                DataSysPlayBackData.AllianceBattleNotInBattleHeros.Clear();
				
				if(resp.response.summary != null){
                    DataSysAlliance.CurrentOpponentUser.name  = resp.response.opponentName;
                    DataSysAlliance.CurrentOpponentUser.icon  = resp.response.opponentIcon;
                    DataSysAlliance.CurrentOpponentUser.level = resp.response.opponentLevel;
                    Logger.LogCyan("AllianceWarFight opponentIcon:" + resp.response.opponentIcon);
					BattleResultFrame.Summary.leftWin = resp.response.summary.leftWin;
	                BattleResultFrame.Summary.leftWarriorDead.Clear();
	                BattleResultFrame.Summary.leftWarriorDead.AddRange(resp.response.summary.leftWarriorDead);
	                BattleResultFrame.Summary.rightWarriorDead.Clear();
		            BattleResultFrame.Summary.rightWarriorDead.AddRange(resp.response.summary.rightWarriorDead);
					BattleListFrame.Instance.Win = resp.response.summary.leftWin;
					BattleMainFrame.Instance.CallWapperFunction("RefreshUserInfo",null);
				}
				else{Logger.LogError("No Summary");}
				// Rewards are flattened into one list with three entries per reward, in type,
				// count, level order. Two rewards therefore produce six entries: type1, count1,
				// level1, type2, count2, level2.
				BattleResultFrame.rewards.Clear();
	            foreach (PBViewReward reward in resp.response.reward)
	            {
	                BattleResultFrame.rewards.Add(reward.type);
	                BattleResultFrame.rewards.Add(reward.count);
					BattleResultFrame.rewards.Add(reward.level);
	            }
				      
				(App.Game.GameStateMgr.ActiveState as Battle3DState).CachePlaybackAsset(resp.response.playback);
            }
        } 

        //英雄布阵到联盟战背包里
        public static void HandlePBAllianceWarLayoutMessage(PBBaseMessage msg)
        {
            PBAllianceWarLayout resp = msg.allianceWarLayout;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // A successful layout ends the current 3D battle, but only when the active state
                // is a Battle3DState.
                Battle3DState state = App.Game.GameStateMgr.ActiveState as Battle3DState;
                if (state != null)
                {
                    state.BattleQuit();
                }
            }
        } 

        //战斗地图
        public static void HandlePBAllianceWarMapMessage(PBBaseMessage msg)
        {
            PBAllianceWarMap resp = msg.allianceWarMap;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // WarMap is assigned before the map frame is activated, so the frame has the new
                // map when it opens.
                AllianceBattleMatchFrame.Instance.WarMap = resp.response;
                App.Game.GUIFrameMgr.Active(ESysFuncEnum.AllianceBattleMap);
            }
        } 

        //战事回放
        public static void HandlePBAllianceWarReplayMessage(PBBaseMessage msg)
        {
            PBAllianceWarReplay resp = msg.allianceWarReplay;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // A replay replaces the shared summary with an empty one and clears rewards, hero
                // level-ups and carried heroes. As a result, the result screen carries nothing
                // over from an earlier fight.
                PBBattleSummaryMessage temp = new PBBattleSummaryMessage();
                BattleResultFrame.Summary = temp;
                BattleResultFrame.rewards.Clear();
                BattleResultFrame.heroLevelUps.Clear();
                BattleResultFrame.carriedHeros.Clear();

                // The attacker fills the self side and the defender fills the opponent side of the
                // battle header.
                BattleMainFrame.SelfUserName = resp.response.attack.name;
                BattleMainFrame.SelfIconID = resp.response.attack.icon;
                BattleMainFrame.SelfLevel = resp.response.attack.level;
                BattleMainFrame.OppoUserName = resp.response.defence.name;
                BattleMainFrame.OppoIconID = resp.response.defence.icon;
                BattleMainFrame.OppoLevel = resp.response.defence.level;

                // The overview, report and detail frames are all flagged to refresh their old
                // data, and PushStoreFrame is called, before the move to the replay.
                AllianceBattleOverViewFrame.RefreshOldData = true;
                AllianceBattleReportFrame.RefreshOldData = true;
                AllianceBattleReportDetailFrame.RefreshOldData = true;
        
                App.Game.GUIFrameMgr.PushStoreFrame();

                // needGoToWarMap is set only if the alliance battle frame is open at the time of
                // the replay.
                if(App.Game.GUIFrameMgr.IsActive(ESysFuncEnum.AllianceBattle))
                {
                    BuildingState.needGoToWarMap = true;
                }
                
                // The playback is started with the defender's sex passed alongside it.
                Battle3DState.FlyToReport(resp.response.playback, resp.response.defence.sex);
            }
        } 

        //战斗报告详情
        public static void HandlePBAllianceWarReportDetailMessage(PBBaseMessage msg)
        {
            PBAllianceWarReportDetail resp = msg.allianceWarReportDetail;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                // Self, Opponent and Events are all set before the detail frame opens. Events is
                // cleared first, so entries from an earlier report do not build up.
                AllianceBattleReportDetailFrame.Self = resp.response.self;
                AllianceBattleReportDetailFrame.Opponent = resp.response.opponent;
                AllianceBattleReportDetailFrame.Events.Clear();
                AllianceBattleReportDetailFrame.Events.AddRange(resp.response.events);
                App.Game.GUIFrameMgr.Active(ESysFuncEnum.AllianceBattleReportDetail);
            }
        } 

        //战事报告列表
        public static void HandlePBAllianceWarReportListMessage(PBBaseMessage msg)
        {
            PBAllianceWarReportList resp = msg.allianceWarReportList;
            CommonResponse cResp = resp.commonResponse;

            if (cResp.success)
            {
                DataSysAlliance dataSysAlliance =(DataSysAlliance) App.Game.DataSysMgr.GetDataSys(ESystemType.Alliance);
                dataSysAlliance.WarReportList.Clear();
                dataSysAlliance.WarReportList.AddRange(resp.response.wars);
                // The stored list is always replaced, even by an empty result. An empty list shows
                // a localized toast using the text_1291 key instead of opening the report frame.
                if (dataSysAlliance.WarReportList.Count > 0)
                {
                    App.Game.GUIFrameMgr.Active(ESysFuncEnum.AllianceBattleReport);
                }
                else
                {
                    UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_1291"), 0);
                }
            }
        }
    }
}
