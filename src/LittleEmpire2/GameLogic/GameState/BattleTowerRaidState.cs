/*
 * Sets up tower-raid battles from InstanceConfig: the scene, the monster icon and name, win terms
 * shown, and constraints taken from its constrainData. On a loss no request is sent. The result
 * flag is set and a local summary marking a left loss is stored, so the result shows without
 * waiting. On a win the fight is sent with the instance id, the playback and the fight heroes, and
 * the flag is cleared so the finish coroutine waits.
 */
using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using view;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleTowerRaidState : BattleTypeState
    {
        public TowerRaidInstanceConfig InstanceConfig { get; set; }

        public override string GetSceneName()
        {
            return InstanceConfig.Scene;
        }

        public override bool IsRepeatScene()
        {
            return true;
        }

        public override bool ShowWinTerms()
        {
            return true;
        }

        public override int GetCurrentSceneColorIndex()
        {
            return 0;
        }

        public override void ChangeColorIndex()
        {

        }

        public override void LoadPlayback(PlaybackData playbackData)
        {
            battle3DState.Launch(playbackData);
        }

        public override BattleConstrains CreateConstrains()
        {
            // Uses the config's own constraint list in place of the base single timeout.
            int[][] constrainsInts = PlaybackElem.ToIntsInts(InstanceConfig.constrainData.ToArray());
            BattleConstrains battleConstrains = new BattleConstrains(constrainsInts);
            return battleConstrains;
        }

        public override BattleMainFrameWapper.IconData GetRightIconData()
        {
            return new BattleMainFrameWapper.IconData
            {
                Visible = true,
                Icon = InstanceConfig.MonsterIcon,
                Name = MultilanguageMgr.GetMutiText(InstanceConfig.MonsterName),
                level = -1,
            };
        }

        public override void OnBattleFinish(PlaybackData playback, BattleManager battleMgr)
        {
            if (!battleMgr.Result.IsLeftWin)
            {
                // 此处保留原有做法,回放过程中,默认玩家输了之后不再check,直接显示结果
                Battle3DState.BattleResultMessageBack = true;
                BattleResultFrame.Summary = new view.PBBattleSummaryMessage
                {
                    leftWin = battleMgr.Result.IsLeftWin
                };
            }
            else
            {
                HttpTowerRaidSender.SendTowerRaidFightRequset(
                    InstanceConfig.InstanceID, playback, DataSysPlayBackData.fightHeros, battleMgr.Result.IsLeftWin);
                Battle3DState.BattleResultMessageBack = false;
            }
        }

        public override void Update()
        {
        }
    }
}
