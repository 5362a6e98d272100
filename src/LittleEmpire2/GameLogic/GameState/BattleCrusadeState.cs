/*
 * Drives crusade battles, which chain several playbacks and can include 1v1 rounds fought by a
 * selected hero against a right-hand army. Army loading, icons and camera setup branch on
 * battle3DState's 1v1 checks and on whether the user has a saved crusade pveLayout. After each
 * battle, OnBattleFinish records the result in DataSysPlayback. BattleFinishLaterCoroutine then
 * either opens the 1v1 frame for the next playback or waits for the server reply and moves to the
 * next stage, the result screen or quit. The private fields carry state between these calls: a won
 * type-1 level sets justFinish1v1, so the next LoadPlayback stages the enemy's defeat instead of
 * launching playback data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using config;
using LBE.Data;
using TreeNodeHelper;
using UnityEngine;
using view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.Base.Timer;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI.Utils;

namespace LittleEmpire2.GameLogic.GameState
{
	public class BattleCrusadeState : BattleTypeState
	{
        public BattleCrusadeState() : base()
		{
        }

        public override string GetSceneName()
        {
            string sceneName = string.Empty;
            sceneName = "Tzzc01";
            return sceneName;
        }

        public override int GetOpponentGender()
        {
            var sys = App.Game.DataSysMgr.DataSysUser;
            // In a live 1v1 battle the current crusade opponent is used. Right after a won type-1
            // level (justFinish1v1), the opponents list is read at currentStage - 2, so
            // currentStage 4 reads entry 2. Otherwise the result is 0.
            if (battle3DState.IsCrusade1v1Battle())
            {
                var op = sys.GetCurrentCrusadeOpponent();
                return op.sex;
            }
            else if(justFinish1v1)
            {
                var op = sys.ViewUser.crusade.opponets[sys.ViewUser.crusade.currentStage - 2];
                return op.sex;
            }
            return 0;
        }

        /// <summary>
        /// Set by OnBattleFinish when more playbacks remain; BattleFinishLaterCoroutine reads it to
        /// choose between opening the 1v1 frame and waiting for the server result.
        /// </summary>
        private bool haveNextPlayback = false;
        /// <summary>
        /// Win flag of the last battle, kept for BattleFinishLaterCoroutine's branch choice.
        /// </summary>
        private bool isLeftWin = false;
        /// <summary>
        /// Raised after a won type-1 level. The next LoadPlayback consumes it, and
        /// GetOpponentGender uses it to index the opponents list.
        /// </summary>
        private bool justFinish1v1 = false;
        /// <summary>
        /// Refilled by AddCrusadeResultAndCheckFinish in OnBattleFinish, then handed to
        /// Battle1V1Frame before the next round opens.
        /// </summary>
        private List<Pair<int, bool>> lastDeads = new List<Pair<int, bool>>();
        /// <summary>
        /// Right-hand warriors from DataSysPlayback, refreshed when a 1v1 round is prepared and
        /// after each OnFight; LoadRight1v1Heros places up to three of them.
        /// </summary>
        private List<WarriorInfo> Right1v1Army = null;
        /// <summary>
        /// Temporary enemy objects made by LoadRight1v1Heros; Simulate1v1Success waits for their
        /// GameObjects, plays their death and destroys them.
        /// </summary>
        private List<LogicObj> RightTempArmy = new List<LogicObj>();

        public override bool IsRepeatScene()
        {
            int type = App.Game.DataSysMgr.DataSysUser.GetCurrentCrusadeLevelType();
            var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
            // Level type 2 repeats the scene only outside a challenge, type 1 always does, and any
            // other type never does.
            if (type == 2 && !sysPlayback.InChallenge)
            {
                return true;
            }
            else if(type == 1)
            {
                return true;
            }

            return false;
        }

        public override int GetCurrentSceneColorIndex()
        {
            return 0;
        }

        public override void ChangeColorIndex()
        {
        }

        public override void InitCamera()
        {
            var operation = App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation;
            // While a 1v1 round is being prepared, input and grids are disabled at once and the
            // camera goes to the normal view; otherwise the camera first moves to show the
            // player's army.
            if (battle3DState.IsPrepareCrusade1v1Battle())
            {
                operation.PreventInputAction = true;
                operation.HideBattleGrids();
                battle3DState.CameraMoveTo(LittleEmpire2.GameLogic.GameState.Battle3DState.EBattleCameraMoveType.eNormal, true);
            }
            else
            {
                battle3DState.CameraMoveTo(LittleEmpire2.GameLogic.GameState.Battle3DState.EBattleCameraMoveType.eViewMyArmy, false,
                    () =>
                    {
                        // Once the camera arrives, a 1v1 battle or a saved crusade formation skips
                        // manual arrangement: input is locked, grids and the prepare UI are
                        // hidden, and the main frame's DelayDoFight is called.
                        if (battle3DState.IsCrusade1v1Battle() || HaveCrusadeFormation())
                        {
                            operation.PreventInputAction = true;
                            operation.HideBattleGrids();
                            LittleEmpire2.GameLogic.UI.BattleMainFrame.Instance.CallWapperFunction("DelayDoFight", null);
                            battle3DState.ShowPrepareBattleUI(false);
                        }
                    });
            }
        }

        public override bool PreCheckHaveThisWarrior(long id, int gid)
        {
            DataSysUser sysUser = App.Game.DataSysMgr.DataSysUser;
            PBViewCrusade crusade = sysUser.ViewUser.crusade;
            // A hero whose gid is in the crusade's dead list is rejected, even if the user still
            // owns it.
            if (crusade.deadHeros.Contains(gid))
            {
                return false;
            }

            // Otherwise the hero must be among the user's heroes, matched by id.
            int heroIndex = sysUser.ViewUser.heroes.FindIndex((PBViewHero hero) => hero.id == id);
            if (heroIndex == -1)
            {
                return false;
            }

            return true;
        }

        public override void LoadLeftArmyFormation()
        {
            // Four cases are checked in order: preparing a 1v1 round, a running 1v1 round, a saved
            // crusade layout, and LoadFormation(0) as the fallback.
            if (battle3DState.IsPrepareCrusade1v1Battle())
            {
                LoadCrusadeFormation();
                var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
                Right1v1Army = sysPlayback.GetAllRightWarriors();
                // The list is sorted by whether Type equals 20000000 before LoadRight1v1Heros
                // takes the first three entries, so this order decides which enemy stands on which
                // grid.
                Right1v1Army.Sort(new CompareChain<WarriorInfo>(true).Add((WarriorInfo data) => data.Type == 20000000 ? 1 : 0, false));

                LoadRight1v1Heros(true);
                battle3DState.ShowChallengeUI();
            }
            else if(battle3DState.IsCrusade1v1Battle())
            {
                battle3DState.ClearFormation();
                // Only the selected 1v1 hero is placed, alone at (3, 2) on a cleared formation.
                var hero = App.Game.DataSysMgr.DataSysPlayback.Select1v1Hero;
                var mHero = hero.GetConf();
                (App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation).PutOneWarrior(3, 2, mHero, new SelectCharacterIDs(hero.id, mHero.gid), null);
            }
            else if (HaveCrusadeFormation())
            {
                LoadCrusadeFormation();
            }
            else
            {
                battle3DState.LoadFormation(0);
            }
        }

		public override void LoadPlayback(PlaybackData playbackData)
		{
            // The flag is consumed once, so only the first load after a won type-1 level stages
            // the formations and runs Simulate1v1Success; later loads launch the playback
            // normally.
            if (justFinish1v1)
            {
                justFinish1v1 = false;
                var operation = App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation;
                operation.PreventInputAction = true;
                operation.HideBattleGrids();
                battle3DState.CameraMoveTo(LittleEmpire2.GameLogic.GameState.Battle3DState.EBattleCameraMoveType.eNormal, true);
                LoadCrusadeFormation();
                LoadRight1v1Heros(true);
                battle3DState.StartCoroutine(this.Simulate1v1Success());
            }
            else
            {
                battle3DState.Launch(playbackData);
            }
		}

        IEnumerator Simulate1v1Success()
        {
            yield return new WaitForSeconds(0.5f);

            bool waiting = true;
            // Polls once per frame until every temp warrior has a GameObject, because the death
            // animation needs each one's Animator; an empty list passes at once.
            while (waiting)
            {
                waiting = false;
                foreach (var enemy in RightTempArmy)
                {
                    if (enemy.Go == null)
                    {
                        waiting = true;
                        break;
                    }
                }
                if (waiting)
                {
                    yield return true;
                }
            }

            foreach (var enemy in RightTempArmy)
            {
                enemy.Go.GetComponent<Animator>().Play("dead");
            }
            // The 2 s wait lets the death animations play before the objects are destroyed.
            yield return new WaitForSeconds(2f);

            foreach (var enemy in RightTempArmy)
            {
                App.Game.LogicSceneMgr.DestroyLogicObj(enemy.Guid);
            }

            // ShowChallengeOnly stays true while the main frame is reactivated and hidden and the
            // result frame shows for 3 s; it is reset only after ShowGoNextPvE.
            BattleMainFrame.Instance.ShowChallengeOnly = true;
            App.Game.GUIFrameMgr.Active(GUIFrameID.BattleMainFrame);
            BattleMainFrame.Instance.CallWapperFunction("HideUI", null);
            App.Game.GUIFrameMgr.Active(GUIFrameID.CrusadeResultFrame);
            yield return new WaitForSeconds(3f);

            BattleMainFrame.Instance.CallWapperFunction("ShowGoNextPvE", true);
            BattleMainFrame.Instance.ShowChallengeOnly = false;
        }

        public override void CompleteLeftArmyHeroInfo(HeroInfo hero)
        {
            var sysUser = App.Game.DataSysMgr.DataSysUser;
            sysUser.CompleteCrusadeHero(hero);
        }

		public override void CompleteRightArmyInfo(ArmyInfo army)
		{
            var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
            foreach (var warriorInfo in army.AllWarriors)
            {
                sysPlayback.CompleteCrusadeEnemy(warriorInfo);
            }
		}

        public override BattleMainFrameWapper.IconData GetLeftIconData()
        {
            var data = new BattleMainFrameWapper.IconData();
            data.Visible = true;
            // Outside 1v1 the player is shown. In 1v1 the selected hero is shown, and the icon is
            // hidden if no hero is selected. Levels display one above the stored value.
            if (!battle3DState.IsCrusade1v1Battle())
            {
                var userData = App.Game.DataSysMgr.DataSysUser.ViewUser;
                var icon = UIUtils.GetUserIcon(userData.userInfo.icon);
                data.Icon = icon;
                data.Name = userData.userInfo.name;
                data.level = userData.level + 1;
            }
            else
            {
                var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
                var hero = sysPlayback.Select1v1Hero;
                if (hero != null)
                {
                    data.Icon = hero.GetConf().icon;
                    data.Name = hero.GetName();
                    data.level = hero.level + 1;
                }
                else
                {
                    data.Visible = false;
                }
            }
            return data;
        }

        public override BattleMainFrameWapper.IconData GetRightIconData()
        {
            var data = new BattleMainFrameWapper.IconData();
            // Only a 1v1 battle shows a right icon, supplied by the warrior whose Type is
            // 20000000. With no warriors, or none of that Type, an error is logged and the data
            // returns already marked visible, with no icon or name set.
            if (battle3DState.IsCrusade1v1Battle())
            {
                data.Visible = true;
                var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
                var warriorInfos = sysPlayback.GetAllRightWarriors();
                if (warriorInfos.Count <= 0)
                {
                    Logger.LogRed("crusade right army is 0!!!");
                    return data;
                }
                int mainCharactorIndex = warriorInfos.FindIndex((WarriorInfo info) => info.Type == 20000000);
                if (mainCharactorIndex == -1)
                {
                    Logger.LogRed("crusade right army have no MainCharactor!!!");
                    return data;
                }
                var enemy = warriorInfos[mainCharactorIndex];
                var conf = App.Game.ConfigureMgr.GetWarriorConf(enemy.Type);
                var icon = conf.icon;
                var name = MultilanguageMgr.GetMutiText(conf.nameId);
                var level = enemy.level + 1;
                // When that warrior's config is a main character, the current crusade opponent's
                // nickname and a sex-based hero icon replace the config's name and icon; the level
                // stays the warrior's.
                if (conf.IsMainCharacter())
                {
                    var op = App.Game.DataSysMgr.DataSysUser.GetCurrentCrusadeOpponent();
                    name = op.nickname;
                    icon = UIUtils.GetUserHeroIconName(op.sex);
                }

                data.Icon = icon;
                data.Name = name;
                data.level = level;
            }
            else
            {
                data.Visible = false;
            }

            return data;
        }

        public override void OnFight()
		{
            // Without a saved crusade layout the base fight path runs; with one, the instance
            // fight starts directly.
            if (!HaveCrusadeFormation())
            {
                base.OnFight();
            }
            else
            {
                battle3DState.StartInstanceFight();
            }

            var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
            // Refreshed after either path, for later LoadRight1v1Heros calls.
            Right1v1Army = sysPlayback.GetAllRightWarriors();
		}

        public override void OnBattleSurrender()
        {
            // Only a 1v1 surrender resets the crusade 1v1 data; other surrenders leave it as it
            // is.
            if (battle3DState.IsCrusade1v1Battle())
            {
                var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
                sysPlayback.ResetCrusade1v1();
            }
        }

        public override string SurrenderTipString()
        {
            return MultilanguageMgr.GetMutiText("text_1867");
        }

		public override void OnBattleFinish(PlaybackData playback, LBE.BattleManager battleMgr)
		{
            // Per-battle state is reset before AddCrusadeResultAndCheckFinish refills lastDeads.
            haveNextPlayback = false;
            lastDeads.Clear();
            isLeftWin = battleMgr.Result.IsLeftWin;
            var sysPlayback = App.Game.DataSysMgr.DataSysPlayback;
			// Cleared here, so BattleFinishLaterCoroutine's final branch waits until the flag is
			// true again.
			Battle3DState.BattleResultMessageBack = false;
            // True means the chain is complete: the selected hero is cleared, and all accumulated
            // playback and battle results go to the server in one message. False means another
            // playback follows.
            if (sysPlayback.AddCrusadeResultAndCheckFinish(playback, battleMgr, lastDeads))
            {
                App.Game.DataSysMgr.DataSysPlayback.Select1v1Hero = null;
                HttpCrusadeSender.SendPBCrusadeFightNewMessage(sysPlayback.CrusadePlaybacksResult, sysPlayback.CrusadeBattleResults);
            }
            else
            {
                haveNextPlayback = true;
            }
		}

        public override System.Collections.IEnumerator BattleFinishLaterCoroutine()
        {
            // A fixed 3 s pause after every battle, before either branch runs.
            yield return new WaitForSeconds(3f);
            if (haveNextPlayback)
            {
                // For the next round, the KO animation shows for 2 s; then the 1v1 frame opens
                // with the new deaths, and its callback re-enters the crusade battle with the
                // current playback.
                battle3DState.ShowKOAnimation(true);
                yield return new WaitForSeconds(2f);
                battle3DState.ShowKOAnimation(false);
                var sysPlayBack = App.Game.DataSysMgr.DataSysPlayback;
                Battle1V1Frame.Instance.LastDeads = lastDeads;
                Battle1V1Frame.Instance.OpenBattle1V1Frame(delegate
                {
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eCrusade,
                        sysPlayBack.GetCurrentCrusadePlayback(), true, true, true);
                });
                battle3DState.ResetBattleCamera();
                battle3DState.SetBattleStateToIdle();
            }
            else
            {
                // Waits frame by frame for the reply flag, showing the net-wait UI if it is not
                // already active. It stops, skipping everything below, if the game leaves this
                // battle state meanwhile.
                while (!Battle3DState.BattleResultMessageBack)
                {
                    if (App.Game.GameStateMgr.ActiveState != this.battle3DState)
                    {
                        yield break;
                    }

                    if(!App.Game.GUIFrameMgr.IsActive(GUIFrameID.NetWaitUIFrame))
                        UICommon.ShowNetWait(false);

                    yield return true;
                }
                battle3DState.SetBattleStateToIdle();
                var userSys = App.Game.DataSysMgr.DataSysUser;
                var viewCrusade = userSys.ViewUser.crusade;
                // A won stage of an unfinished crusade moves on. A type-1 level skips the result
                // frame and sets justFinish1v1 for the next LoadPlayback; other types show the
                // result frame for 3 s first.
                if (isLeftWin && !viewCrusade.finalFinished)
                {
                    if (App.Game.DataSysMgr.DataSysUser.GetCurrentCrusadeLevelType() == 1)
                    {
                        justFinish1v1 = true;
                    }
                    else
                    {
                        App.Game.GUIFrameMgr.Active(GUIFrameID.CrusadeResultFrame);
                        yield return new WaitForSeconds(3f);
                    }
                    battle3DState.StartNextBattleTransition();
                }
                else
                {
                    // Reached on a loss, or on a win once finalFinished is set. A win shows the
                    // result frame and then the finish animation, 3 s each, before quitting; a
                    // loss shows the battle result. Both cases set ExpeditionMainFrame to show its
                    // result.
                    if (isLeftWin)
                    {
                        App.Game.GUIFrameMgr.Active(GUIFrameID.CrusadeResultFrame);
                        yield return new WaitForSeconds(3f);

                        BattleMainFrame.Instance.CallWapperFunction("ShowFinishAnime", true);
                        yield return new WaitForSeconds(3f);
                        battle3DState.BattleQuit();
                    }
                    else
                    {
                        battle3DState.ShowBattleResult();
                    }

                    ExpeditionMainFrame.Instance.ShowResult = true;
                }
            }
        }

		public override void Update()
		{
		}

        #region helper
        /// <summary>
        /// True only when pveLayout is non-null and holds at least one entry.
        /// </summary>
        private bool HaveCrusadeFormation()
        {
            var viewCrusade = App.Game.DataSysMgr.DataSysUser.ViewUser.crusade;
            return viewCrusade.pveLayout != null && viewCrusade.pveLayout.Count > 0;
        }

        private void LoadCrusadeFormation()
        {
            battle3DState.ClearFormation();
            DataSysUser sysUser = App.Game.DataSysMgr.DataSysUser;
            PBViewCrusade crusade = sysUser.ViewUser.crusade;
            // pveLayout is a flat list of triples: a gid, then the two grid values passed to
            // PutOneWarrior. For example, [7, 2, 3, 9, 1, 0] places gid 7 at (2, 3) and gid 9 at
            // (1, 0). The loop expects a length that is a multiple of three.
            for (int i = 0; i < crusade.pveLayout.Count; i += 3)
            {
                int gid = crusade.pveLayout[i];
                // Heroes that died earlier in the crusade, gids without a warrior config and gids
                // the user doesn't own are skipped, so the board can end up with fewer warriors
                // than the layout lists.
                if (crusade.deadHeros.FindIndex((int e) => e == gid) != -1)
                {
                    continue;
                }
                PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(gid);
                if (conf == null)
                {
                    continue;
                }
                PBViewHero pBViewHero = sysUser.GetViewHeroByGid(gid);
                if (pBViewHero == null)
                {
                    continue;
                }
                (App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation).PutOneWarrior(crusade.pveLayout[i + 1], crusade.pveLayout[i + 2], conf,
                    new SelectCharacterIDs(pBViewHero.id, gid), null);
            }
        }

        /// <summary>
        /// Places up to three enemies on fixed grids by writing leftGrid and topGrid on the
        /// WarriorInfo objects themselves: index 0 at (1, 2) only when first is true, index 1 at
        /// (3, 0) and index 2 at (3, 4). Later entries are never placed. Each call clears
        /// RightTempArmy first, and a null or empty list places none.
        /// </summary>
        private void LoadRight1v1Heros(bool first = false)
        {
            RightTempArmy.Clear();
            List<WarriorInfo> enemys = Right1v1Army;
            if (enemys == null || enemys.Count <= 0)
            {
                return;
            }
            if (first)
            {
                var e0 = enemys[0];
                e0.leftGrid = 1;
                e0.topGrid = 2;
                RightTempArmy.Add(battle3DState.CreateTempWarrior(e0));
            }
            if (enemys.Count > 1)
            {
                var e1 = enemys[1];
                e1.leftGrid = 3;
                e1.topGrid = 0;
                RightTempArmy.Add(battle3DState.CreateTempWarrior(e1));
            }
            if (enemys.Count > 2)
            {
                var e2 = enemys[2];
                e2.leftGrid = 3;
                e2.topGrid = 4;
                RightTempArmy.Add(battle3DState.CreateTempWarrior(e2));
            }
        }
        #endregion
	}
}
