/*
 * Shows the confirm and cancel step for placing a new building. It listens for two GUI messages
 * that are looked up by string hash. OK sends a create request for CreateObj. Cancel removes
 * CreateObj from the scene, clears the placement operation's object, and returns the building
 * state to normal operation. CreateObj must be assigned before either message arrives.
 */
using System;
using DataModel;
using LittleEmpire2.Base.OpsMgr;
using LittleEmpire2.Base.Util;
using LittleEmpire2.DataContract;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Util;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Map;
using LittleEmpire2.GameLogic.Operation;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    class BuildingMenuCreateFrame : GUIFrame
    {
        /// <summary>
        /// The building being placed; both handlers read it.
        /// </summary>
        public LogicObj CreateObj;
        public bool Clk;
        public BuildingMenuCreateFrame(int id) : base(id)
        {
            this.needBlurScene = false;
            this.haveShowAnimation = false;
            this.isModal = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);

            mgr.RegisterHandler(SysUtil.StringToHash("CreateBuildingOkMsg"),
                HandleCreateBuildingOkMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("CreateBuildingCancelMsg"),
                HandleCreateBuildingCancelMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);

            // Removal uses the same hashes and handlers as registration, so each pair cancels out.
            mgr.UnRegisterHandler(SysUtil.StringToHash("CreateBuildingOkMsg"),
                HandleCreateBuildingOkMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CreateBuildingCancelMsg"),
                HandleCreateBuildingCancelMsg);
        }

        public override void Active()
        {
            base.Active();
            // Clk is cleared every time the frame becomes active.
            Clk = false;
        }
        

        private void HandleCreateBuildingOkMsg(GUIMsg msg)
        {
            // Only sends the request; CreateObj stays in the scene.
            Http_Building_Sender.CreateBuildingRequest(CreateObj);
        }
        private void HandleCreateBuildingCancelMsg(GUIMsg msg)
        {
            // The casts below require the current operation to be a CreateBuildingOperation and
            // the active state a BuildingState.
            App.Game.LogicSceneMgr.DestroyLogicObj(CreateObj.Guid);
            (App.Game.LogicSceneMgr.OperationMgr as CreateBuildingOperation).createdObj = null;
            (App.Game.GameStateMgr.ActiveState as BuildingState).ToNormalOperation();

            //视角变化
            Camera.NormalCamAI cameraAI = App.Game.LogicSceneMgr.Camera.CameraAI as Camera.NormalCamAI;
            // The view changes only when rotateFlag is -1.
            if (cameraAI.rotateFlag == -1)
            {
                cameraAI.ChangeView();
            }
        }
    }
}
