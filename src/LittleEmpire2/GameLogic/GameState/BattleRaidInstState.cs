/*
 * Runs raid-instance battles set up by RaidInstanceConfig, whose EventInstanceConfig.Type picks
 * the variant: type 1 is a boss fight whose damage is reported, type 2 shows a kill counter, and
 * the palace type chains waves. For a palace battle with saved army data in raidPalace, the left
 * army is rebuilt from that data instead of formation 0, and hero HP and energy are copied from
 * it. When a palace battle ends and a next playback is waiting, the config moves to the next wave,
 * a wave result frame opens, and closing that frame enters the battle again with the waiting
 * playback. orgScore holds the score at fight start so the wave frame can show the gain.
 */
using System;
using System.Collections.Generic;
using LBE;
using LBE.Data;
using LBE.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.View.Babel;
using LittleEmpire2.GameLogic.UI;
using TFAnim;
using UnityEngine;
using config;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.HttpMsgSender;
using view;
using Assets.Scripts.Battle;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleRaidInstState : BattleTypeState
    {
        /// <summary>
        /// Warriors placed by LoadPalaceFormation. hidePalaceFormation deactivates them, and
        /// InitCamera reactivates them after flying on to the next wave.
        /// </summary>
        List<LogicObj> currentPalaceArmy = new List<LogicObj>();
        /// <summary>
        /// Must be set before any override runs, since almost every member reads it and its
        /// EventInstanceConfig.
        /// </summary>
        public EventInstanceLevelConfig RaidInstanceConfig { get; set; }

        /// <summary>
        /// Palace score captured in OnFight and subtracted from the later score to give the gain
        /// for one wave.
        /// </summary>
        int orgScore;

        public override string GetSceneName()
        {
            return RaidInstanceConfig.Scene;
        }

        public override bool IsRepeatScene()
        {
            return true;
        }

        public override int GetCurrentSceneColorIndex()
        {
            return RaidInstanceConfig.SceneColor;
        }

        public override void ChangeColorIndex()
        {
            BattleSceneController.SetFog(RaidInstanceConfig);

        }

        public override void InitCamera()
        {
            // Once the camera reaches the player's army, a palace battle starts by itself: input
            // is blocked and the battle grids are hidden.
            battle3DState.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, false, delegate
            {
                if (HavePalaceFormation())
                {

                    EmbattleOperation opt = App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation;
                    opt.PreventInputAction = true;
                    opt.HideBattleGrids();

                    // BattleFinishLaterCoroutine sets OffsetX to a positive value when moving on
                    // to a next wave. In that case the camera flies on, boss grid objects are
                    // destroyed, the hidden palace warriors are shown again, and only then is
                    // DelayDoFight called.
                    if (DataSysBattleGrid.OffsetX > 0)
                    {
                        battle3DState.ShowPrepareBattleUI(false);

                        battle3DState.FlyToEventNextWave(() =>
                        {
                            App.Game.LogicSceneMgr.DestroyLogicObjsByType((int)EObjType.EBOSS_GRID);

                            currentPalaceArmy.ForEach(e =>
                            {
                                e.Go.SetActive(true);
                            });

                            BattleMainFrame.Instance.CallWapperFunction("DelayDoFight", null);
                        });
                    }
                    else
                    {

                        BattleMainFrame.Instance.CallWapperFunction("DelayDoFight", null);
                        battle3DState.ShowPrepareBattleUI(false);
                    }
                }
            });
        }

        public override void LoadLeftArmyFormation()
        {
            if (HavePalaceFormation())
            {
                LoadPalaceFormation();
            }
            else
            {
                battle3DState.LoadFormation(0);
            }

        }


        /// <summary>
        /// Returns the second value of the first decoded entry whose first value is 3, or 0 if
        /// there is none. For example, entries decoded as [[1,5],[3,90]] give 90.
        /// </summary>
        int GetConstrainTime(List<int> cons)
        {
            int time = 0;
            int[][] constrainsInts = PlaybackElem.ToIntsInts(cons.ToArray());
            foreach (int[] constrProperty in constrainsInts)
            {
                if (constrProperty[0] == 3)
                {
                    time = constrProperty[1];
                    break;
                }
            }
            return time;
        }

        public override BattleConstrains CreateConstrains()
        {
            int[][] constrainsInts = PlaybackElem.ToIntsInts(RaidInstanceConfig.ConstrainData.ToArray());

            // For type 3 while a palace fight is in progress, the stored constrainTime is added to
            // the first entry with id 3. For example, 90 plus 30 gives 120; other entries stay
            // unchanged.
            if (RaidInstanceConfig.EventInstanceConfig.Type == 3)
            {
                var model = App.Game.DataSysMgr.DataSysUser.ViewUser.raidPalace;
                if (model != null && model.isFighting)
                {
                    foreach (int[] constrProperty in constrainsInts)
                    {
                        if (constrProperty[0] == 3)
                        {
                            constrProperty[1] += model.constrainTime;

                            Logger.LogYellow("modify constrain time:" + constrProperty[1]);
                            break;
                        }
                    }

                }
            }

            BattleConstrains battleConstrains = new BattleConstrains(constrainsInts);
            return battleConstrains;
        }

        public override void CompleteLeftArmyHeroInfo(HeroInfo hero)
        {
            // Decodes the palace army data on every call and finds the first warrior with the same
            // Type. If one is found, its server HP and energy replace the hero's; otherwise the
            // hero is left as it is.
            if (HavePalaceFormation())
            {
                var model = App.Game.DataSysMgr.DataSysUser.ViewUser.raidPalace;
                ArmyInfo armyInfo = new ArmyInfo();
                armyInfo.Initiate(PlaybackElem.ToIntsInts(model.armyData.ToArray()), model.playbackVersion);
                int index = armyInfo.AllWarriors.FindIndex(e => e.Type == hero.Type);
                if (index != -1)
                {
                    hero.serverHp = armyInfo.AllWarriors[index].serverHp;
                    hero.serverEnergy = armyInfo.AllWarriors[index].serverEnergy;
                }
            }
        }

        public override void CompleteRightArmyInfo(ArmyInfo army)
        {
            // Enemy stat scaling from the config; this is null when both revisions are zero.
            army.TechSegments = GetCurrInstanceEnemySegments();
            // A non-zero SpecialEffectID appends the pair (id, level) to every enemy hero's
            // spells. For example, spells [10,1] with effect 50 at level 2 become [10,1,50,2].
            if (RaidInstanceConfig.SpecialEffectID != 0)
            {
                int[] rage4skill = new int[] { RaidInstanceConfig.SpecialEffectID, RaidInstanceConfig.SpecialEffectLevel };
                foreach (var info in army.AllWarriors)
                {
                    if (info.IsHero)
                    {
                        HeroInfo hero = (HeroInfo)info;
                        List<int> spells = new List<int>();
                        spells.AddRange(hero.SpellsInfo);
                        spells.AddRange(rage4skill);
                        hero.SpellsInfo = spells.ToArray();
                    }
                }
            }
        }

        public override BattleMainFrameWapper.IconData GetRightIconData()
        {
            return new BattleMainFrameWapper.IconData
            {
                Visible = true,
                Icon = RaidInstanceConfig.MonsterIcon,
                Name = MultilanguageMgr.GetMutiText(RaidInstanceConfig.EventInstanceConfig.NameID),
                level = -1,
            };
        }

        // 切换到请求状态,也就是manager.fight
        public override void OnFight()
        {

            // A palace battle with a saved army starts the instance fight directly and skips the
            // base OnFight, which would save formation slot 0 first.
            if (!HavePalaceFormation())
            {
                base.OnFight();
            }
            else
            {
                battle3DState.StartInstanceFight();
            }

            // The palace type shows a wave counter and records the starting score; type 2 shows a
            // kill counter instead.
            int battleType = RaidInstanceConfig.EventInstanceConfig.Type;
            if (battleType == (int)EBattleType.eRaidInstancePalace)
            {
                BattleMainFrame.Instance.ShowWaveCountItem();
                this.orgScore = App.Game.DataSysMgr.DataSysUser.ViewUser.raidPalace.score;
            }
            else if (battleType == 2)
            {
                BattleMainFrame.Instance.ShowKillItem();
            }
        }

        public override string SurrenderTipString()
        {
            if (RaidInstanceConfig.EventInstanceConfig.Type == (int)EBattleType.eRaidInstancePalace)
            {
                return MultilanguageMgr.GetMutiText("text_1821");
            }
            return MultilanguageMgr.GetMutiText("text_1820"); ;
        }

        public override void OnBattleFinish(LBE.Data.PlaybackData playback, LBE.BattleManager battleMgr)
        {
            // Type 1 records damage for the result frame. On a win this is the hp ability value of
            // a warrior rebuilt from the first right-side dead entry. On a loss it is the first
            // right hero's max HP minus its current HP, for example 5000 - 3200 = 1800.
            if (RaidInstanceConfig.EventInstanceConfig.Type == 1)
            {
                int damage = 0;
                if (battleMgr.Result.IsLeftWin)
                {
                    Warrior warrior = ArmyHelper.CreateSingle(battleMgr.Result.RightDeadWarriors[0],null);
                    Ability[] abilities = warrior.Abilities;
                    int index = Radical.FindIndex(abilities, e => e.type == AbilityType.hp);
                    if (index != -1)
                    {
                        damage = (int)abilities[index].value;
                    }
                }
                else
                {
                    Hero hero = battleMgr.RightArmy.Heros[0];
                    damage = (int)hero.MaxHp - (int)hero.CurrentHp;
                }

                EventAdventrueResultFrame.Instance.Damage = damage;
            }
            // The result is sent whether the battle was won or lost.
            HttpBattleSender.RaidInstanceFightRequest(playback, battleMgr.Result.IsLeftWin);

            if (!battleMgr.Result.IsLeftWin)
            {
                // A loss by constraint and a loss in combat get different result titles.
                if (battleMgr.FailedByConstrain)
                {
                    EventAdventrueResultFrame.Instance.TitleString = MultilanguageMgr.GetMutiText("text_1794");//"征服失败"
                }
                else
                {
                    EventAdventrueResultFrame.Instance.TitleString = MultilanguageMgr.GetMutiText("text_1795");//"被击败"
                }
            }
            // Clearing the flag makes BattleFinishLaterCoroutine keep waiting until the flag
            // becomes true again.
            Battle3DState.BattleResultMessageBack = false;
        }

        public override System.Collections.IEnumerator BattleFinishLaterCoroutine()
        {
            // Waits three seconds, then polls once per frame until the result flag is set, opening
            // the network wait frame if it isn't shown. It stops without further action if the
            // battle state is no longer the active state.
            yield return new WaitForSeconds(3f);

            while (!Battle3DState.BattleResultMessageBack)
            {
                // 避免在等待消息时玩家终止战斗
                if (App.Game.GameStateMgr.ActiveState != battle3DState)
                {
                    yield break;
                }
                if (!App.Game.GUIFrameMgr.IsActive(FrameDefine.NETWORK_WAIT))
                {
                    UICommon.ShowNetWait(false);
                }
                yield return true;
            }
            battle3DState.SetBattleStateToIdle();

            DataSysEventAdventure model;
            model = (DataSysEventAdventure)App.Game.DataSysMgr.GetDataSys(DataSystemName.EVENT_ADVENTURE);
            // A palace battle with a waiting next playback goes on to the next wave instead of
            // opening the event result frame.
            if (RaidInstanceConfig.EventInstanceConfig.Type == (int)EBattleType.eRaidInstancePalace
                && model.NextPlayback != null)
            {
                // Ten units past the camera's current x. InitCamera and LoadPalaceFormation check
                // that this is positive before flying on and hiding the warriors.
                DataSysBattleGrid.OffsetX = App.Game.LogicSceneMgr.Camera.UnityCamera.transform.position.x + 10;
                var data = App.Game.DataSysMgr.DataSysUser.ViewUser.raidPalace;
                // The level config is replaced by the one for the same difficulty at the current
                // waveCount and also stored on Battle3DState, so the next battle uses the new
                // wave.
                RaidInstanceConfig = RaidInstanceConfig.EventInstanceConfig.GetLevelConfig(RaidInstanceConfig.Difficulty, data.waveCount);
                Battle3DState.CurrRaidInstanceLevelConfig = RaidInstanceConfig;
                int nextTime = GetConstrainTime(RaidInstanceConfig.ConstrainData);
                // The gain shown is the palace score minus orgScore. NextPlayback is cleared only
                // after EnterBattle has been called from the frame's callback.
                EventWaveResultFrame.Instance.Open(data.waveCount, nextTime, data.score - orgScore, () =>
                {
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eRaidInstance, model.NextPlayback, true, true, false);
                    model.NextPlayback = null;
                });
            }
            else
            {
                App.Game.GUIFrameMgr.Active(FrameDefine.EVENT_RESULT);
            }
        }

        public override void Update()
        {
        }

        public override bool ShowBossHPBarStatic(out Warrior warrior)
        {
            BattleManager battleManager = battle3DState.GetBattleManager();
            // Only type 1 reports a static boss bar, for the first hero of the army chosen by
            // IsRevertShow.
            Army army = battleManager.IsRevertShow ? battleManager.LeftArmy : battleManager.RightArmy;

            if (RaidInstanceConfig.EventInstanceConfig.Type == 1)
            {
                warrior = army.Heros[0];
                return true;
            }
            warrior = null;
            return false;
        }

        /// <summary>
        /// Builds one segment that scales all targets. A non-zero RevisionAtk sets both apScale and
        /// attackScale, and a non-zero RevisionHp sets hpScale. When both are zero the method
        /// returns null and makes no segment.
        /// </summary>
        private TechSegment[] GetCurrInstanceEnemySegments()
        {
            TechSegment techSeg = null;
            float orgInjure = RaidInstanceConfig.RevisionAtk;
            float orgHp = RaidInstanceConfig.RevisionHp;
            if (orgInjure != 0 || orgHp != 0)
            {
                TechInfo tech = new TechInfo();
                techSeg = new TechSegment(tech);
                if (orgInjure != 0)
                {
                    tech.Delta(new TechItem(TechTarget.All, AbilityType.apScale, orgInjure));
                    tech.Delta(new TechItem(TechTarget.All, AbilityType.attackScale, orgInjure));
                }
                if (orgHp != 0)
                {
                    tech.Delta(new TechItem(TechTarget.All, AbilityType.hpScale, orgHp));
                }
                return new TechSegment[] { techSeg };
            }
            return null;
        }

        /// <summary>
        /// True only for the palace type when raidPalace exists and has non-empty armyData.
        /// </summary>
        bool HavePalaceFormation()
        {
            if(RaidInstanceConfig.EventInstanceConfig.Type != (int)EBattleType.eRaidInstancePalace)
            {
                return false;
            }
            var model = App.Game.DataSysMgr.DataSysUser.ViewUser.raidPalace;
            return model != null && model.armyData != null && model.armyData.Count > 0;
        }

        void LoadPalaceFormation()
        {
            // The list and the formation are both cleared first, so the list matches only the
            // warriors placed below.
            currentPalaceArmy.Clear();
            battle3DState.ClearFormation();
            var user = App.Game.DataSysMgr.DataSysUser;
            var model = user.ViewUser.raidPalace;
            ArmyInfo armyInfo = new ArmyInfo();
            armyInfo.Initiate(PlaybackElem.ToIntsInts(model.armyData.ToArray()), model.playbackVersion);
            foreach (var info in armyInfo.AllWarriors)
            {
                int wType = info.Type;
                PBWarriorItemConf wConfig = App.Game.ConfigureMgr.GetWarriorConf(wType);
                // Warriors with no config or no matching view hero are skipped, so fewer warriors
                // may be placed than armyData holds.
                if (wConfig == null)
                {
                    continue;
                }
                // 临时用视图中的英雄的
                PBViewHero viewWarrior = user.GetViewHeroByGid(wType);
                if (viewWarrior == null)
                {
                    continue;
                }
                // Each warrior is placed at its saved grid cell, using the player's view hero id
                // together with the warrior type.
                LogicObj thisObj = (App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation).PutOneWarrior(
                (int)info.leftGrid, (int)info.topGrid, wConfig, new SelectCharacterIDs(viewWarrior.id, wType), null);
                currentPalaceArmy.Add(thisObj);
            }
            // When moving on from an earlier wave, the placed warriors stay hidden until
            // InitCamera shows them after the fly.
            if (DataSysBattleGrid.OffsetX > 0)
            {
                battle3DState.StartCoroutine(hidePalaceFormation());
            }
            
        }

        // 隐藏,但是有刷新顺序所以使用判断
        System.Collections.IEnumerator hidePalaceFormation()
        {
            // 防止切页面,Purify
            bool retry = true;
            // Each pass hides warriors until it finds one whose GameObject doesn't exist yet. It
            // then waits a frame and starts again, so it ends only when every warrior has been
            // hidden in one pass.
            while (retry)
            {
                retry = false;
                foreach(var obj in currentPalaceArmy)
                {
                    if(obj.Go == null)
                    {
                        retry = true;
                        break;
                    }
                    obj.Go.SetActive(false);
                }
                if (retry)
                {
                    yield return null;
                }
            }
        }
    }
}
