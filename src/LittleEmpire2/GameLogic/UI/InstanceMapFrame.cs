using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The level map of one adventure chapter, in normal or elite mode; GotoLast scrolls to the
    /// last level reached.
    /// </summary>
    public class InstanceMapFrame : GUIFrame
    {
        public static InstanceMapFrame Instance = null;

        public InstanceMapFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public InstanceMode Mode;
        public bool GotoLast;
        public bool SwitchSceneOnClose;

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("CloseInstanceMapMsg"), HandleCloseMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CloseInstanceMapMsg"), HandleCloseMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", this);
        }

        /// <summary>
        /// Closing the map goes back home when the map was opened over a finished battle.
        /// </summary>
        void HandleCloseMsg(GUIMsg msg)
        {
            App.Game.GUIFrameMgr.DeActive(ID);
            if (SwitchSceneOnClose)
            {
                SwitchSceneOnClose = false;
                App.Game.GameStateMgr.SwitchTo((int)GameStateType.Home, new HomeStateParam());
            }
        }
    }
}
