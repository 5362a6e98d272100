using System;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Conf;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Plays the dialogue lines of a scenario; OnFinish runs once when the wrapper reports the end.
    /// </summary>
    public class ScenarioFrame : GUIFrame
    {
        public static ScenarioFrame Instance = null;

        public ScenarioFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public ScenarioConfig Config;
        public event Action OnFinish;

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("ScenarioFinishMsg"), HandleFinishMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ScenarioFinishMsg"), HandleFinishMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("Play", Config);
        }

        /// <summary>
        /// Lines closed before their end (the battle left) no longer finish.
        /// </summary>
        public override void DeActive()
        {
            base.DeActive();
            OnFinish = null;
        }

        void HandleFinishMsg(GUIMsg msg)
        {
            Action finish = OnFinish;
            App.Game.GUIFrameMgr.DeActive(ID, false);
            if (finish != null)
            {
                finish();
            }
        }
    }
}
