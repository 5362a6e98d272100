/*
 * Handles server responses for buildings, city-territory expansion and task rewards. Four handlers
 * have bodies, and each acts only when commonResponse.success is true. The expansion pair follows
 * the battle flow: the prepare response enters an eExpand battle with the server playback, and the
 * fight response fills the shared BattleResultFrame statics before setting
 * Battle3DState.BattleResultMessageBack. The task handlers only refresh or open UI frames.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using rpc;
using view;
using LBE.Data;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    class Http_Building_Handler
    {
        public Http_Building_Handler() { }
        #region Building GameMessageHandle
        /// <summary>
        /// 获取玩家RPC.R210[建造信息查询]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleGetBuildingsInfoResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 创建建筑RPC.R212[建筑创建]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleCreateBuildResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 建筑生产RPC.R214[建筑生产]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleBuildProduceResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 升级建筑RPC.R215[建筑升级]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleUpgradeBuildResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 删除建筑RPC.R216[删除建筑]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleSellBuildResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 开始采集RPC.R218[建筑采集开始]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleBuildConstructHarvestResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 采集升级RPC.R218[采集升级]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleBuildUpgradeHarvestResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 打采集怪RPC.R219[采集打怪]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleBuildHarvestResponse( PBBaseMessage msg )
        {
        }

        /// <summary>
        /// 建造加速RPC.R220[建造加速]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleBuildSpeedUpResponse( PBBaseMessage msg )
        { }

        /// <summary>
        /// 建筑改变为可攻击状态RPC.R295[建筑转换状态改变]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleBuildingTransformChangeResponse( PBBaseMessage msg )
        {
        }


        /// <summary>
        /// 扩大城市领地RPC.R298[扩大城市领地]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleExpandTerrainResponse( PBBaseMessage msg )
        {
        }


        /// <summary>
        /// 扩大城市领地战斗前RPC.R2103[扩大城市领地战斗前]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleExpandTerrainPrepareResponse( PBBaseMessage msg )
        {
            // On success, starts an expansion battle from the server playback with the same
            // EnterBattle flags as the raid-instance prepare; on failure no battle starts.
            PBEnlargeCityPrepareMessage message = msg.enlargeCityPrepare;
            if( message.commonResponse.success )
            {
                Logger.LogWarning( "HandleExpandTerrainPrepareResponse" );
                Battle3DState.EnterBattle( Battle3DState.EBattleType.eExpand, message.response.playback, true, false, true );
            }
        }

        /// <summary>
        /// 扩大城市领地战斗后RPC.R2105[扩大城市领地战斗后]消息回包
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleExpandTerrainFightResponse( PBBaseMessage msg )
        {
            // Same result flow as the instance fight, but without score, stars or next-level data.
            PBEnlargeCityFightMessage message = msg.enlargeCityFight;
            if( message.commonResponse.success )
            {
                Logger.LogWarning( "HandleExpandTerrainFightResponse" );

                // The summary is copied into the existing Summary object and its dead-warrior
                // lists are cleared before refilling; a missing summary keeps the old values and
                // logs an error.
                if (message.response.summary != null) {
                    BattleResultFrame.Summary.leftWin = message.response.summary.leftWin;
                    BattleResultFrame.Summary.leftWarriorDead.Clear ();
                    BattleResultFrame.Summary.leftWarriorDead.AddRange (message.response.summary.leftWarriorDead);
                    BattleResultFrame.Summary.rightWarriorDead.Clear ();
                    BattleResultFrame.Summary.rightWarriorDead.AddRange (message.response.summary.rightWarriorDead);
                } else {
                    Logger.LogError ("No Summary");
                }

                // Flattened into triples of type, count and level, so two rewards produce six
                // entries.
                BattleResultFrame.rewards.Clear();
                foreach( PBViewReward r in message.response.reward )
                {
                    BattleResultFrame.rewards.Add( r.type );
                    BattleResultFrame.rewards.Add( r.count );
                    BattleResultFrame.rewards.Add( r.level );
                }
                BattleResultFrame.heroLevelUps.Clear();
                BattleResultFrame.heroLevelUps.AddRange( message.response.heroLevelUp );
                // Raised only after the summary, rewards and level-ups above have been stored.
                Battle3DState.BattleResultMessageBack = true;
            }
        }
        #endregion

        #region Mission GameMessageHandle
        /// <summary>
        /// 主线任务完成 RPC.R2073
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleCompleteTaskResponse( PBBaseMessage msg )
        {
            // On success, refreshes the indicator on whichever map frames are active. The two
            // checks are independent, so both frames refresh if both are active and neither is
            // touched if both are inactive.
            PBGetTaskRewardMessage message = msg.getTaskReward;
            if( message.commonResponse.success )
            {
                if( App.Game.GUIFrameMgr.IsActive(GUIFrameID.BigMapFrame ) )
                {
                    BigMapFrame.Instance.CallWapperFunction( "RefreshIndictor", null );
                }
                if( App.Game.GUIFrameMgr.IsActive(GUIFrameID.InstanceMapFrame ) )
                {
                    InstanceMapFrame.Instance.CallWapperFunction( "RefreshIndictor", null );
                }
            }
        }

        /// <summary>
        /// 每日任务完成 RPC.R2075
        /// </summary>
        /// <param name="msg">服务器返回的消息</param>
        public static void HandleCompleteDailyTaskResponse( PBBaseMessage msg )
        {
            // On success, opens TaskCompleteFrame; a failed response does nothing.
            PBGetDailyTaskRewardMessage message = msg.getDailyTaskReward;
            if( message.commonResponse.success )
            {
                App.Game.GUIFrameMgr.Active(GUIFrameID.TaskCompleteFrame );
            }
        }
        #endregion
    }
}
