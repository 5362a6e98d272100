/*
 * Battle type for arena PvP: it fixes the scene name, flags the fight as PvP with local skills,
 * and reads the opponent's gender, icon, name and level from
 * DataSysBattleList.CurrentOpponentInfo. Preparation goes through the shared battle3DState:
 * warriors get the default replay preparation, playback data builds the armies, and BeginBattlePre
 * runs once all resources are ready. Fighting sends the saved formation to the server, and on
 * finish the state only raises the static BattleResultMessageBack flag.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using view;
using LBE.Data;
using LittleEmpire2.GameLogic.LogicObjs;
using TreeNodeHelper;
using config;
using LittleEmpire2.Base.Net;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleArenaState : BattleTypeState
    {
        public BattleArenaState() : base()
        {
        }

        public override string GetSceneName()
        {
            return "Tzzc06";
        }

        public override bool IsPvPState()
        {
            return true;
        }

        public override bool UseLocalSkills()
        {
            return true;
        }

        public override int GetCurrentSceneColorIndex()
        {
            return 0;
        }

        public override int GetOpponentGender()
        {
            return DataSysBattleList.CurrentOpponentInfo.userSimple.sex;
        }

        /// <summary>
        /// Left empty, so nothing changes the color index that GetCurrentSceneColorIndex reports as
        /// 0.
        /// </summary>
        public override void ChangeColorIndex()
        {
        }

        public override void WarriorRunToTherePosition()
        {
            this.battle3DState.DefaultPrepareReplay();
        }

        public override void LoadPlayback(PlaybackData playbackData)
        {
            this.battle3DState.CreateArmys(playbackData);
        }

        public override BattleMainFrameWapper.IconData GetRightIconData()
        {
            // The level is shown one above the stored value, so a stored 0 displays as 1.
            return new BattleMainFrameWapper.IconData()
            {
                Visible = true,
                Icon = UIUtils.GetUserIcon(DataSysBattleList.CurrentOpponentInfo.userSimple.icon),
                Name = DataSysBattleList.CurrentOpponentInfo.userSimple.name,
                level = DataSysBattleList.CurrentOpponentInfo.userSimple.level + 1
            };
        }

        public override void AllResReadyNotify()
        {
            this.battle3DState.BeginBattlePre();
        }

        public override void OnFight()
        {
            var formationSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FORMATION) as DataSysFormantion;
            var layout = formationSys.SaveFormationToDisk(0, true, null, string.Empty);
            // Besides the opponent id and the saved layout, the request carries
            // Battle3DState.PVPArenaMailId.
            HttpBattleSender.SendArenaPVPFightMessageRequset(DataSysBattleList.CurrentOpponentInfo.userSimple.id, 
                layout, LittleEmpire2.GameLogic.GameState.Battle3DState.PVPArenaMailId);
        }

        public override void OnBattleFinish(PlaybackData playback, LBE.BattleManager battleMgr)
        {
			// Sets the shared static flag to true at once, whereas the crusade and instance states
			// clear it when they send their results.
			Battle3DState.BattleResultMessageBack = true;
        }

        public override void Update()
        {
        }
    }
}
