/*
 * Lists the soldier upgrades available at the selected building and opens a detail frame for one
 * of them. Active rebuilds the list through Refresh, which asks the upgrade data system to build
 * its infos for SelectObj's ServerId and adds one wrapper item per entry. SelectObj must be
 * assigned before activation, and the detail frame later reads it to send the upgrade request.
 */
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using rpc;
using config;

using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    internal class SoldierUpgradeFrame : GUIFrame
    {
        public static SoldierUpgradeFrame Instance = null;
        public LogicObj SelectObj;
        public SoldierUpgradeFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            needResBarType = ENeedResBarType.eNeed;
        }
     
        internal override void RegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("SoldierUpgradeCloseMsg"), HandleSoldierUpgradeCloseMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("SoldierUpgradeItemInfoMsg"), HandleSoldierUpgradeItemInfoMsg);
        }
     
        internal override void UnRegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("SoldierUpgradeCloseMsg"), HandleSoldierUpgradeCloseMsg);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("SoldierUpgradeItemInfoMsg"), HandleSoldierUpgradeItemInfoMsg);
        } 

              
        public override void Active()
        {
            base.Active();
            Refresh();
        }
        public void Refresh()
        {
            // The wrapper list is cleared before regenerating, so the displayed items match the
            // infos for the current building.
            CallWapperFunction("SoldierUpgradeItemClear", null);
            DataSysSoldierUpgrade dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierUpgrade) as DataSysSoldierUpgrade;
            dataSys.InitSoldierUpgradeInfo(SelectObj.ServerId);
            foreach (var v in dataSys.SoldierUpgradeInfos)
            {
                CallWapperFunction("AddSoldierUpgradeItem", v);
            }
        }
        void HandleSoldierUpgradeCloseMsg(GUIMsg msg)
        {
            App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierUpgradeFrame);
            App.SoundMgr.Play( Base.Sound.AudioResources.bubble );
        }
        /// <summary>
        /// Stores the chosen info on the information frame before activating it, because that
        /// frame's Active sends Info to its wrapper init.
        /// </summary>
        void HandleSoldierUpgradeItemInfoMsg(GUIMsg msg)
        {
            SoldierUpgradeItemInfoMsg itemMsg = msg as SoldierUpgradeItemInfoMsg;
            SoldierUpgradeInformationFrame frame = App.Game.GUIFrameMgr.GetFrame(FrameCode.SoldierUpgradeInformationFrame) as SoldierUpgradeInformationFrame;
            frame.Info = itemMsg.Info;
            App.Game.GUIFrameMgr.Active(FrameCode.SoldierUpgradeInformationFrame);
        }
    }
}
