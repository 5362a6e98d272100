/*
 * Shows one soldier upgrade's details and, on confirmation, requests that upgrade. The upgrade
 * list frame sets Info before activation, and Active passes it to the wrapper init. The OK handler
 * checks gold against Info.CostGold, sends the request for the building held in the list frame's
 * SelectObj, and closes both frames.
 */
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using rpc;
using config;

using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    internal class SoldierUpgradeInformationFrame : GUIFrame
    {
        public static SoldierUpgradeInformationFrame Instance = null;
        public SoldierUpgradeInfo Info;
        public SoldierUpgradeInformationFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
     
        internal override void RegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("CloseSoldierUpgradeInformationMsg"), HandleCloseSoldierUpgradeInformationMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("SoldierInformationOkMsg"), HandleSoldierInformationOkMsg);
        }
     
        internal override void UnRegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("CloseSoldierUpgradeInformationMsg"), HandleCloseSoldierUpgradeInformationMsg);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("SoldierInformationOkMsg"), HandleSoldierInformationOkMsg);
        } 

              
        public override void Active()
        {
            base.Active();
            CallWapperFunction("SoldierUpgradeInformationFrameInit", Info);
        }
        void HandleCloseSoldierUpgradeInformationMsg(GUIMsg msg)
        {
            App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierUpgradeInformationFrame);
            App.SoundMgr.Play( Base.Sound.AudioResources.bubble );
        }

        void HandleSoldierInformationOkMsg(GUIMsg msg)
        {
            DataSysSoldierUpgrade dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierUpgrade) as DataSysSoldierUpgrade;
            // The chosen info is stored on the data system before the gold check, so it stays set
            // even when the handler returns early.
            dataSys.UpgradeInfo = Info;
            DataSysUser dataSys2 = App.Game.DataSysMgr.GetDataSys(DataSystemType.User) as DataSysUser;
            if (dataSys2.ViewUser.gold < Info.CostGold)
            {
                // When gold is too low the shop handles it, and both frames stay open.
                ShopFrame.Instance.DealInsufficientGold();
                return;
            }
            SoldierUpgradeFrame frame = App.Game.GUIFrameMgr.GetFrame(FrameCode.SoldierUpgradeFrame) as SoldierUpgradeFrame;
            Http_Building_Sender.BuildingUpgradeSoldierRequest(frame.SelectObj);
            // Both frames close once the request is sent; unlike the close handler, no sound is
            // played here.
            App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierUpgradeInformationFrame);
            App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierUpgradeFrame);
        }
    }
}
