/*
 * Resets the previous session's user, task, chat, guide and map data, then loads locally stored
 * account records. On the first entry in the process, it replays the server-list response cached
 * by channel login into the login handler. Later entries schedule a delayed login attempt instead.
 * eState records whether the player already reached the home state, and that choice picks between
 * checking the account and opening quick login. The static methods react to channel SDK login,
 * logout and platform events.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    using Guide;
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.GameEvent;
    using LittleEmpire2.GameLogic.GameEvent.EventData;
    using LittleEmpire2.GameLogic.HttpMsgHandle;
    using LittleEmpire2.GameLogic.HttpMsgSender;
    using LittleEmpire2.GameLogic.NetWork;
    using LittleEmpire2.GameLogic.Resource;
    using LittleEmpire2.GameLogic.UI;
    using LittleEmpire2.Localization;
    using rpc;
    using System;
    using UnityEngine;
    using view;

    public class LoginState : GameState
    {
        /// <summary>
        /// When set, the next InitiateLoginImp takes the account-check path; it is cleared there
        /// every time.
        /// </summary>
        public static bool IsErrorBack = false;
        /// <summary>
        /// Starts as eCheckAccount, the first enum member. EnterBuildingState changes it to
        /// eAlreadyInGame, and the value stays on this instance.
        /// </summary>
        private ELoginState eState;
        private DataSysLocalAccount Data;

        public LoginState(int id) : base(id)
        {
            
        }

        /// <summary>
        /// Static, so it is true only for the first Enter in the whole process.
        /// </summary>
        private static bool firstEnter = true;

        public override void Enter(GameStateParam param)
        {
            // The launcher object is created about 1000 units below the origin, and only while the
            // state is not eAlreadyInGame.
            if (this.eState != ELoginState.eAlreadyInGame)
            {
                // 进入游戏后开始的项目
                UnityEngine.Object.Instantiate(Resources.Load("GameStartLauncherGo"), -Vector3.up * 1000f, Quaternion.identity);
            }

            Http_HeroManagemnet_Sender.IsSendingRecruitMessage = false;
            Logger.Log("Login State Begin...");
            DataSysUser dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
            dataSys.ResetAllData();
            DataSysTaskList list2 = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList;
            list2.Clear();
            DataSysTalk talk = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TALK) as DataSysTalk;
            talk.TalkInfos.Clear();
            talk.Reset();
            GuideManager.Instance().Reset();
            BigMapFrame.Instance.Reset();
            // Flags the data systems to be rebuilt, since the next account may differ.
            DataSysFact.NeedReBuildDataSys = true;
            this.Data = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount;
            // The record path must be set before the records are loaded.
            this.Data.InitRecordPath();
            this.Data.LoadLocalRecordData();
            App.Game.LogicSceneMgr.OperationMgr = null;
            BattleMainFrame.ClearAllWarriorCachedData();

            if (firstEnter)
            {
                ParseCachedGetServerListData();
            }else
            {
                InitiateLogin();
            }
            firstEnter = false;
        }

        private void ParseCachedGetServerListData()
        {
            // 自动创建账号的密码填入到输入栏中，
            if (!string.IsNullOrEmpty(ChannelLoginController.CachedNewUserPassword))
            {
                var dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount;
                dataSys.AutoGenerateAccountNewPassword = ChannelLoginController.CachedNewUserPassword;
                // Cleared after copying, so the cached password is applied only once.
                ChannelLoginController.CachedNewUserPassword = string.Empty;
            }
            // 恢复登录界面输入，上一次输入的账号密码
            if (!string.IsNullOrEmpty(ChannelLoginController.LoginCachedEmail))
            {
                var dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount;
                dataSys.LoginCachedEmail = ChannelLoginController.LoginCachedEmail;
                dataSys.LoginCachedPassword = ChannelLoginController.LoginCachedPassword;
                ChannelLoginController.LoginCachedEmail = string.Empty;
                ChannelLoginController.LoginCachedPassword = string.Empty;
            }

            // Feeds the cached response into the same handler used for a live server-list reply.
            Http_Login_Handle.HandleGetServerListRequest_2(ChannelLoginController.CachedGetServerListMessageRespone);
       }

 
        /// <summary>
        /// An error return or eCheckAccount requests the server list; eAlreadyInGame opens quick
        /// login instead. IsErrorBack is cleared on every path.
        /// </summary>
        private void InitiateLoginImp()
        {
            if (LoginState.IsErrorBack || (this.eState == ELoginState.eCheckAccount))
            {
                this.CheckLoaclAccountAndAskServerList();
            }
            else if (this.eState == ELoginState.eAlreadyInGame)
            {
                QuickLoginFrame.Instance.OpenQuickLogin();
            }
            LoginState.IsErrorBack = false;
        }
        private void InitiateLogin()
        {
            // The login attempt runs through the event manager after 0.2 seconds rather than
            // directly inside Enter.
            AutoRunEvent e = new AutoRunEvent(this.InitiateLoginImp);
            e.delay = 0.2f;
            App.Game.EventMgr.SendEvent(e);
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.QuickLoginFrame, false);
            App.SoundMgr.StopBkMusic();
            App.SoundMgr.ClearLoopsAndStoped();
        }

        /// <summary>
        /// Switches to 13 (ST_HOME) and then marks the state, so the next Enter skips the launcher
        /// and opens quick login.
        /// </summary>
        public void EnterBuildingState()
        {
            App.Game.GameStateMgr.SwitchTo(13, new HomeStateParam(), true, false);
            this.eState = ELoginState.eAlreadyInGame;
        }

        /// <summary>
        /// Deletes stored records, empties every cached account field and list, and clears the
        /// quick login frame's displayed info.
        /// </summary>
        public static void RemoveAllLocalAccountInfo()
        {
            DataSysLocalAccount dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount;
            dataSys.DeleteLocalRecordData();
            dataSys.localAcounts.Clear();
            dataSys.serverUserInfoLists.Clear();
            dataSys.LoginCachedEmail = string.Empty;
            dataSys.LoginCachedPassword = string.Empty;
            dataSys.LoginCachedUserName = string.Empty;
            dataSys.LoginCachedServerId = 0;
            dataSys.CurrentSelectServerID = 0;
            dataSys.CurrentAccountID = 0L;
            dataSys.AutoGenerateAccountNewPassword = string.Empty;
            dataSys.SuggestServerId = 0;
            dataSys.SetLastLoginedAccountID(0L);
            dataSys.SetLastLoginServerID(0);
            //	eAccountLogin
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.AccountLoginFrame, false);
            QuickLoginFrame.Instance.CallWapperFunction("ClearAllInfo", null);
        }

        /// <summary>
        /// All three branches clear CheckAccountServerInfo. Only a known last-login account sends
        /// its email and password; otherwise a new-user server-list request is sent.
        /// </summary>
        public void CheckLoaclAccountAndAskServerList()
        {
            if (this.Data.HaveAccountInfoOnThisDevice())
            {
                PBViewUserAccount lastLoginUserAccount = this.Data.GetLastLoginUserAccount();
                if (lastLoginUserAccount == null)
                {
                    Http_Login_Handle.CheckAccountServerInfo = false;
                    Http_Login_Sender.SendNewUserGetServerListRequest();
                }
                else
                {
                    Http_Login_Handle.CheckAccountServerInfo = false;
                    Http_Login_Sender.SendGetServerListRequest(lastLoginUserAccount.email, lastLoginUserAccount.password);
                }
            }
            else
            {
                Http_Login_Handle.CheckAccountServerInfo = false;
                Http_Login_Sender.SendNewUserGetServerListRequest();
            }
        }

        private void OpenAccountLogin()
        {
            ShowAccountLoginView();
        }

        public static void ShowAccountLoginView()
        {
            App.Game.GUIFrameMgr.Active(GUIFrameID.AccountLoginFrame);
        }

        /// <summary>
        /// The token is stored before the request, which then goes out with empty email and
        /// password.
        /// </summary>
        public static void Channel_LoginIn(string token)
        {
            ChannelTokenHelper.token = token;
            Http_Login_Sender.SendGetServerListRequest(string.Empty, string.Empty);
        }

        /// <summary>
        /// Inside login, it either shows quick login in logout mode or, if that frame is already
        /// open, clears its info. Elsewhere it switches back to state 3 and shuts down the newbie
        /// guide.
        /// </summary>
        public static void Channel_LoginOut()
        {
            ChannelTokenHelper.Clear();
            GameState activeState = App.Game.GameStateMgr.ActiveState;
            if (activeState is LoginState)
            {
                if (!App.Game.GUIFrameMgr.IsActive(GUIFrameID.QuickLoginFrame))
                {
                    QuickLoginFrame.LoginOutShow = true;
                    App.Game.GUIFrameMgr.Active(GUIFrameID.QuickLoginFrame);
                }
                else
                {
                    QuickLoginFrame.Instance.CallWapperFunction("ClearAllInfo", null);
                }
            }
            else
            {
                App.Game.GameStateMgr.SwitchTo(3, new LoginStateParam(), true, false);
                App.Game.NewbieGuideMgr.Shutdown();
            }
        }

        public static void Channel_ShowChannelCenterView()
        {
            ChannelDockingManager.Instance.ShowChannelCenterView();
        }

        /// <summary>
        /// Acts only while the login state is active.
        /// </summary>
        public static void Channel_LeavePlatform()
        {
            GameState activeState = App.Game.GameStateMgr.ActiveState;
            if (activeState is LoginState)
            {
                App.Game.GUIFrameMgr.Active(GUIFrameID.QuickLoginFrame);
            }
        }

        public static string GetCurrentChannel()
        {
            return ChannelDockingManager.Instance.GetCurrentChannel();
        }

        public enum ELoginState
        {
            eCheckAccount,
            eAlreadyInGame
        }
    }
}
