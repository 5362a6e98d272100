using config;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The crusade camp: its view holds ExpeditionMainFrameWrapper (the crusade map), which the crusade shop refreshes
    /// through this frame (RefreshCrusadeCoin), and the way up the tower raid, whose sweeps the camp's marker counts.
    /// </summary>
    public class CrusadeFrame : GUIFrame
    {
        public static CrusadeFrame Instance = null;

        public CrusadeFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("TowerRaidMsg"), HandleTowerRaidMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("TowerRaidMsg"), HandleTowerRaidMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }

        /// <summary>
        /// The tower raid opens from the user's level towerOpenLevel on, as its server-party task link does.
        /// </summary>
        void HandleTowerRaidMsg(GUIMsg msg)
        {
            PBGlobalConf globalConf = App.Game.ConfigureMgr.Cfg.globalConf;
            if (App.Game.DataSysMgr.DataSysUser.ViewUser.level < globalConf.towerOpenLevel)
            {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_901") + " Lv." + (globalConf.towerOpenLevel + 1), 0f);
                return;
            }
            App.Game.GUIFrameMgr.Active(GUIFrameID.TowerRaidUIFrame);
        }
    }
}
