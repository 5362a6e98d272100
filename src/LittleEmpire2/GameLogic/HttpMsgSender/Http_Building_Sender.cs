/*
 * Sends task reward claims to the server: CompleteTaskRequest claims a regular task by long id and
 * CompleteDailyTaskRequest a daily task by int id. Each builds its typed message through
 * HttpMessageBuilder, wraps it in a PBBaseMessage with the matching action using an object
 * initializer, and sends it through HttpMgr with autoparam off. Neither handles the reply here,
 * and neither reads or changes local task state before sending, so any effect of the claim depends
 * on the server's answer being processed elsewhere.
 */
namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    using DataModel;
    using DataSystem;
    using HttpMsgHandle;
    using LBE.Data;
    using LittleEmpire2.GameLogic.LogicObjs;
    using ProtoBuf;
    using rpc;
    using System;
    using UnityEngine;

    internal class Http_Building_Sender
    {
        //==================建筑模块=============================
        public static void GetBuildingsInfoRequest()
        {
        }

        public static void CreateBuildingRequest(GameLogic.LogicObjs.LogicObj Building)
        {
        }

        public static void BuildingConstructHarvestRequest(long BuildId)
        {
        }

        public static void BuildingUpgradeHarvestRequest(long BuildId)
        {
        }

        public static void BuildingHarvestRequest(long BuildId)
        {
        }


        public static void BuildingProduceRequest(LogicObj Building)
        {
        }

        public static void BuildingUpgradeSoldierRequest(LogicObj Building)
        {
        }

        public static void BuildingUpgradeScienceRequest(LogicObj Building)
        {
        }

        public static void UpgradeBuildingRequest(LogicObj Building)
        {
        }

        public static void SpeedUpBuildingRequest(LogicObj Building)
        {
        }

        public static void SellBuildingRequest(LogicObj Building)
        {
        }

        public static void SendBuildingTransformChangeRequest()
        {
        }

        //==================扩建地块========================
        public static void ExpandTerrainRequest()
        {
        }

        //==================扩建地块战斗========================
        public static void ExpandTerrainPrepareRequest()
        {
        }

        //==================扩建地块战斗========================
        public static void ExpandTerrainFightRequest(PlaybackData playback, bool leftWin)
        {
        }

        /// <summary>
        /// The long task id is sent as request.taskId of a get_task_reward message; the id is not
        /// checked locally before sending.
        /// </summary>
        public static void CompleteTaskRequest(long TaskId)
        {
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetTaskRewardMessage>();
            httpMessage.request.taskId = TaskId;
            var outMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.get_task_reward,
                getTaskReward = httpMessage
            };
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outMessage, autoparam: false));
        }

        /// <summary>
        /// Daily tasks use the separate get_daily_task_reward action, and their int id goes into
        /// the field named taskGId rather than taskId.
        /// </summary>
        public static void CompleteDailyTaskRequest(int TaskId)
        {
            var httpMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetDailyTaskRewardMessage>();
            httpMessage.request.taskGId = TaskId;
            var outMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.get_daily_task_reward,
                getDailyTaskReward = httpMessage
            };
            LittleEmpire2.Base.NetWork.HttpMgr.Instance.Request(new LittleEmpire2.Base.NetWork.HttpMsg(outMessage, autoparam: false));
        }
    }
}
