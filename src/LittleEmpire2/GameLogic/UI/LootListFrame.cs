using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The players to loot an artifact fragment from.
    /// </summary>
    public class LootListFrame : GUIFrame
    {
        public static LootListFrame Instance = null;

        public LootListFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("RefreshTargetMsg"), HandleRefreshTargetMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("RefreshTargetMsg"), HandleRefreshTargetMsg);
        }

        /// <summary>
        /// Lists the players to loot the fragment gid from.
        /// </summary>
        public void HandleFragmentClick(int gid)
        {
            DataSysPlayBackData.LootFragmentId = gid;
            App.Game.GUIFrameMgr.Active(ID);
            CallWapperFunction("RefreshTargets", gid);
        }

        public void HandleRefreshTargetMsg(GUIMsg msg)
        {
            CallWapperFunction("RefreshTargets", DataSysPlayBackData.LootFragmentId);
        }

        /// <summary>
        /// Fights the target for the fragment; the screens open now come back after the battle. With one power or less
        /// the power item is offered instead, as the fragment's tile does.
        /// </summary>
        public void Loot(PBViewPVPOpponent target)
        {
            if (App.Game.DataSysMgr.DataSysUser.ViewUser.power <= 1)
            {
                UICommon.ShowBuyStaminaDlg(App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid);
                return;
            }
            DataSysPlayBackData.LootTarget = target;
            Battle3DState.PVPArenaMailId = -1;
            App.Game.GUIFrameMgr.PushStoreFrame();
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eLoot, null);
        }
    }
}
