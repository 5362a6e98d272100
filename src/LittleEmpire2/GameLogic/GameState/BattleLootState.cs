/*
 * Drives a loot-mode PvP battle against the opponent stored in DataSysPlayBackData.LootTarget.
 * OnFight saves formation slot 0 and sends the loot request with the target id, the fragment id
 * and the mail id. OnBattleFinish only marks the result as already back, so the inherited
 * BattleFinishLaterCoroutine skips its wait loop. After the player quits, a check one second later
 * either offers to buy stamina or refreshes the loot target list.
 */
using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using config;
using view;
using JsonFx.Json;
using LittleEmpire2.UI;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.UI.Utils;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleLootState : BattleTypeState
    {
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
            return DataSysPlayBackData.LootTarget.userSimple.sex;
        }

        public override void ChangeColorIndex()
        {

        }

        public override void InitCamera()
        {
            // The camera move is skipped when the battle is set to auto-skip; the base InitCamera
            // always moves.
            if (!Battle3DState.AutoSkipThisBattle)
            {
                battle3DState.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, false, null);
            }
        }

        public override void WarriorRunToTherePosition()
        {
            battle3DState.DefaultPrepareReplay();
        }

        public override void LoadPlayback(PlaybackData playbackData)
        {
            // Builds both armies straight from the playback instead of the base Launch call.
            battle3DState.CreateArmys(playbackData);
        }

        public override BattleMainFrameWapper.IconData GetRightIconData()
        {
            // Opponent icon, name and level come from the loot target, with the level shown one
            // higher than stored, matching GetLeftIconData for the player.
            return new BattleMainFrameWapper.IconData
            {
                Visible = true,
                Icon = UIUtils.GetUserIcon(DataSysPlayBackData.LootTarget.userSimple.icon),
                Name = DataSysPlayBackData.LootTarget.userSimple.name,
                level = DataSysPlayBackData.LootTarget.userSimple.level + 1,
            };
        }

        public override void AllResReadyNotify()
        {
            battle3DState.BeginBattlePre();
        }

        public override void OnBattleQuit()
        {
            base.OnBattleQuit();

            Logger.LogYellow("OnBattleQuit");

            // Runs one second after quitting. A power of 1 or less opens the stamina shop dialog
            // for the configured item; otherwise the loot list refreshes its targets with no
            // message.
            battle3DState.ExecuteLater(() =>
            {
                if (App.Game.DataSysMgr.DataSysUser.ViewUser.power <= 1)
                {
                    UICommon.ShowBuyStaminaDlg(App.Game.ConfigureMgr.Cfg.globalConf.powerShopGid);
                }
                else
                {
                    LootListFrame.Instance.HandleRefreshTargetMsg(null);
                }
            }, 1f);
        }

        public override void OnFight()
        {
            DataSysFormantion formation = App.Game.DataSysMgr.GetDataSys(DataSystemName.FORMATION) as DataSysFormantion;
            // The second argument is true here, while the base OnFight passes false. The returned
            // layout goes into the loot request instead of a local fight being started.
            PBViewLayout pbLayout = formation.SaveFormationToDisk(0, true, null, string.Empty);

            HttpLootListSender.SendLootRequest(DataSysPlayBackData.LootTarget.userSimple.id, pbLayout, DataSysPlayBackData.LootFragmentId, Battle3DState.PVPArenaMailId);
        }

        public override void OnBattleFinish(PlaybackData playback, BattleManager battleMgr)
        {
            // Setting the flag to true lets BattleFinishLaterCoroutine leave its wait loop at once
            // and show the result.
            Battle3DState.BattleResultMessageBack = true;
        }

        public override void Update()
        {
        }
    }
}
