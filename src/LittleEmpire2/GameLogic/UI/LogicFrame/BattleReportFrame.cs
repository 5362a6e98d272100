/*
 * Shows one battle report in a modal frame. The caller sets Item before activation, Active passes
 * it to the wrapper through SetReportItem, and the close button's message deactivates the frame by
 * its own ID.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class BattleReportFrame: GUIFrame
    {
        public ReportItem Item ;
        public bool IsFromFavoriteList = false;

        public BattleReportFrame(int id) : base(id) 
        {
            isModal = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("OnBRCloseBtn"), OnBRCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            // Unregisters its own handler before the base class runs, the reverse of the order in
            // RegisterHandlers.
            mgr.UnRegisterHandler(SysUtil.StringToHash("OnBRCloseBtn"), OnBRCloseBtn);
            base.UnRegisterHandlers(mgr);
        }

        void OnBRCloseBtn(GUIMsg msg)
        {
            App.Game.GUIFrameMgr.DeActive(ID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetReportItem",Item);
        }
    }
}
