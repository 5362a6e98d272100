/*
 * Battle type for replaying a stored battle report. LoadPlayback plays the data back instead of
 * creating armies, OnFight does nothing, and the finish handler asks BattleMainFrame to show its
 * playback-end UI. Both side icons come from static BattleMainFrame fields, and the opponent's
 * gender comes from the public OpponentGender field, which stays 0 unless set from outside.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LBE.Data;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleBattleReportState : BattleTypeState
    {
        public int OpponentGender = 0;

        public BattleBattleReportState() : base()
        {
        }

        public override int GetOpponentGender()
        {
            return OpponentGender;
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
            // PlayPlayback receives false as its second argument; unlike the arena, no armies are
            // created from the data here.
            this.battle3DState.PlayPlayback(playbackData, false);
        }

        public override BattleMainFrameWapper.IconData GetLeftIconData()
        {
            // The left-side sex comes from the viewed user's info, while every other field of this
            // icon comes from BattleMainFrame.
            return new BattleMainFrameWapper.IconData()
            {
                Visible = true,
                Icon = UIUtils.GetUserIcon(BattleMainFrame.SelfIconID),
                Name = BattleMainFrame.SelfUserName,
                level = BattleMainFrame.SelfLevel + 1,
                Sex = App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sex
            };
        }

        public override BattleMainFrameWapper.IconData GetRightIconData()
        {
            return new BattleMainFrameWapper.IconData()
            {
                Visible = true,
                Icon = UIUtils.GetUserIcon(BattleMainFrame.OppoIconID),
                Name = BattleMainFrame.OppoUserName,
                level = BattleMainFrame.OppoLevel + 1,
                Sex = BattleMainFrame.OppoSex
            };
        }

        public override void OnFight()
        {

        }

        public override void OnBattleFinish(PlaybackData playback, LBE.BattleManager battleMgr)
        {
            var guiFrame = App.Game.GUIFrameMgr.GetFrame(GUIFrameID.BattleMainFrame);
            // The frame is looked up by id, and its wrapper function is invoked by name with no
            // argument.
            guiFrame.CallWapperFunction("ShowPlayBackEndUI", null);
        }

        public override void Update()
        {
        }
    }
}
