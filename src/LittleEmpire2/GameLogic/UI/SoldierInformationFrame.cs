/*
 * Shows the details of one soldier recruitment entry in a modal frame and closes it on request.
 * The recruitment frame assigns Info and then activates this frame. Active hands that value to the
 * wrapper's init function, so Info must be set before activation.
 */
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    internal class SoldierInformationFrame : GUIFrame
    {
        public static SoldierInformationFrame Instance = null;
        public SoldierRecruitmentInfo Info;
        public SoldierInformationFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }
     
        internal override void RegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("CloseSoldierInformationMsg"), HandleCloseSoldierInformation);
        }
     
        internal override void UnRegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("CloseSoldierInformationMsg"), HandleCloseSoldierInformation);
        } 

              
        public override void Active()
        {
            base.Active();
            CallWapperFunction("SoldierInformationFrameInit", Info);
        }

     
        void HandleCloseSoldierInformation(GUIMsg msg)
        {
            // Closing only deactivates the frame and plays a sound; Info keeps its value until the
            // next caller overwrites it.
            App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierInformationFrame);
            App.SoundMgr.Play( Base.Sound.AudioResources.bubble );
        }
    }
}
