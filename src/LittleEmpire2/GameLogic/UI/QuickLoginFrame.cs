using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Logs the last account in again from the login state, or a new account in its place;
    /// LoginOutShow marks an opening after a logout.
    /// </summary>
    public class QuickLoginFrame : GUIFrame
    {
        public static QuickLoginFrame Instance = null;

        public QuickLoginFrame(int id) : base(id)
        {
            Instance = this;
        }

        public static bool LoginOutShow;

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("QuickLoginMsg"), HandleQuickLoginMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("QuickLoginNewAccountMsg"), HandleNewAccountMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("QuickLoginMsg"), HandleQuickLoginMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("QuickLoginNewAccountMsg"), HandleNewAccountMsg);
        }

        public void OpenQuickLogin()
        {
            App.Game.GUIFrameMgr.Active(ID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", LoginOutShow);
            LoginOutShow = false;
        }

        void HandleQuickLoginMsg(GUIMsg msg)
        {
            LoginState state = App.Game.GameStateMgr.ActiveState as LoginState;
            if (state != null)
            {
                state.CheckLoaclAccountAndAskServerList();
            }
        }

        /// <summary>
        /// The accounts recorded on this device are forgotten, so the server makes a new one.
        /// </summary>
        void HandleNewAccountMsg(GUIMsg msg)
        {
            LoginState.RemoveAllLocalAccountInfo();
            HandleQuickLoginMsg(msg);
        }
    }
}
