/*
 * Offers to finish, by spending mojo, the building that has the least time left. The speed-up
 * handler closes the frame and picks that building. It stops if there is none or if the building
 * is in its normal state. Otherwise it prices the remaining time in mojo and sends the request
 * only when the user holds enough. Unlike the other frames here, it does not set the modal flag.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using rpc;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    internal class SpeedUpBuildingFrame : GUIFrame
    {
        public static SpeedUpBuildingFrame Instance = null;

        public SpeedUpBuildingFrame( int id ) : base(id)
        {
            Instance = this;
        }

        internal override void RegisterHandlers( LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr )
        {
            base.RegisterHandlers( mgr );
            mgr.RegisterHandler( Base.Util.SysUtil.StringToHash( "SpeedUpBuildingMsg" ) , HandleSpeedUpBuildingMsg );
            mgr.RegisterHandler( Base.Util.SysUtil.StringToHash( "CloseSpeedUpBuildingMsg" ) , HandleCloseSpeedUpBuildingMsg );
        }

        internal override void UnRegisterHandlers( LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr )
        {
            base.UnRegisterHandlers( mgr );
            mgr.UnRegisterHandler( Base.Util.SysUtil.StringToHash( "SpeedUpBuildingMsg" ) , HandleSpeedUpBuildingMsg );
            mgr.UnRegisterHandler( Base.Util.SysUtil.StringToHash( "CloseSpeedUpBuildingMsg" ) , HandleCloseSpeedUpBuildingMsg );
        }

        void HandleSpeedUpBuildingMsg( GUIMsg msg )
        {
            App.Game.GUIFrameMgr.DeActive( FrameCode.SpeedUpBuildingFrame , false );


            LogicObj building = App.Game.LogicSceneMgr.GetMinLeftTimeBuilding();
            if( building == null ) { return; }
            if( building.LogicObjStateMgr.currentState is SampleBuildingNormalState )
            {
                return;
            }
            SampleBuildingDataComp comp = building.GetComp( LogicObjComp.ECompType.BuildingData ) as
                SampleBuildingDataComp;
            float need = 0;
            // timeLeft is in seconds, so 5400 gives 1.5 hours.
            float hour = comp.BuildingData.timeLeft / 3600f;
            // The price bands join without jumps: at 0.5 hours both neighbouring formulas give 3,
            // at 2 hours 9, at 12 hours 39 and at 24 hours 63. For 1.5 hours the second band gives
            // 4 * 1.5 + 1 = 7.
            if( hour < 0.5 )
            {
                need = 6 * hour;
            }
            else if( hour <= 2 )
            {
                need = 4 * hour + 1;
            }
            else if( hour <= 12 )
            {
                need = 3 * hour + 3;
            }
            else if( hour <= 24 )
            {
                need = 2 * hour + 15;
            }
            else if( hour > 24 )
            {
                need = hour + 39;
            }
            DataSysUser dataSys = App.Game.DataSysMgr.GetDataSys( DataSystemType.User ) as DataSysUser;
            // The computed price is used only for this check and is not passed to the request.
            if( dataSys.ViewUser.mojo < need )
            {
                ShopFrame.Instance.DealInsufficientMojo();
                return;
            }

            Http_Building_Sender.SpeedUpBuildingRequest( building );
            App.SoundMgr.Play( Base.Sound.AudioResources.bubble );
        }
        void HandleCloseSpeedUpBuildingMsg( GUIMsg msg )
        {
            App.Game.GUIFrameMgr.DeActive( FrameCode.SpeedUpBuildingFrame , false );
            App.SoundMgr.Play( Base.Sound.AudioResources.bubble );
        }
    }
}
