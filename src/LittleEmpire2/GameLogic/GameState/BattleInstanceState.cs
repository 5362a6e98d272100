/*
 * Battle type for adventure instance levels, driven by the InstanceLevelConfig in LevelConfig,
 * which must be set before the scene name, color, fog or icon are read. A fight saves the
 * formation and starts the instance fight locally. The finish sends the playback and result
 * through InstanceFightRequest and clears BattleResultMessageBack. Quitting destroys the battle
 * warriors, reopens the map frames and city music, and a coroutine later resets the camera and
 * restores stored frames.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using view;
using LBE.Data;
using LittleEmpire2.GameLogic.LogicObjs;
using System;
using TreeNodeHelper;
using config;
using LittleEmpire2.Base.Net;
using System.Collections.Generic;
using System.Collections;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using LittleEmpire2.GameLogic.Conf;
using Guide;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.Boss;
using System.Linq;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleInstanceState : BattleTypeState
    {
        private InstanceLevelConfig config;
        public BattleInstanceState() : base()
        {
        }

        public InstanceLevelConfig LevelConfig { get { return config; } set { config = value; } }

        public override string GetSceneName()
        {
            return LevelConfig.Scene;
        }

        public override bool IsRepeatScene()
        {
            return true;
        }

        public override bool ShowProgress()
        {
            return true;
        }

        public override int GetCurrentSceneColorIndex()
        {
            return LevelConfig.SceneColor;
        }

        public override void ChangeColorIndex()
        {
            Assets.Scripts.Battle.BattleSceneController.SetFog(LevelConfig);
        }

        public override void InitCamera()
        {
            DataSysAdventure sysIns = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
            int rank = sysIns.GetLevelRank(LevelConfig.LevelID);
            battle3DState.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, false);
        }

        public override void CompleteLeftArmyInfo(ArmyInfo army)
        {
        }

        public override void CompleteRightArmyInfo(ArmyInfo army)
        {
        }

        public override void CompleteLeftArmyHeroInfo(HeroInfo hero)
        {
            var config = App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(LevelConfig.LevelID);

            // When the level has a special effect and Battle3DState.NeedInstanceBuff is set, the
            // effect id and its level are appended to the hero's spells. For example, spells [5,
            // 1] with effect 30 at level 2 become [5, 1, 30, 2].
            if (config.SpecialEffectID != 0 && Battle3DState.NeedInstanceBuff)
            {
                List<int> langs = new List<int>();
                langs.AddRange(hero.SpellsInfo);
                langs.Add(config.SpecialEffectID);
                langs.Add(config.SpecialEffectLevel);
                hero.SpellsInfo = langs.ToArray();
            }
        }

        public override BattleMainFrameWapper.IconData GetRightIconData()
        {
            return new BattleMainFrameWapper.IconData()
            {
                Visible = true,
                Icon = LevelConfig.MonsterIcon,
                Name = App.Game.ConfigureMgr.InstanceConfMgr.GetLevelName(LevelConfig),
                level = -1
            };
        }

        public override void OnBattleQuit()
        {
            // The coroutine runs on battle3DState, so its delayed camera reset and frame restore
            // happen after the synchronous steps below.
            battle3DState.StartCoroutine(battleQuitLater());

			App.Game.LogicSceneMgr.DestroyLogicObjsByType(LogicObjType.BATTLE_WARRIOR);

            // When the big map is skipped, only the instance map opens and switches scene on
            // close. Otherwise the big map takes that role, and the instance map is also activated
            // with SwitchSceneOnClose false.
            if (App.Game.DataSysMgr.DataSysUser.SkipBigMap())
            {
                InstanceMapFrame.Instance.SwitchSceneOnClose = true;
                App.Game.GUIFrameMgr.Active(GUIFrameID.InstanceMapFrame);
            }
            else
            {
                BigMapFrame.Instance.SwitchSceneOnClose = true;
                App.Game.GUIFrameMgr.Active(GUIFrameID.BigMapFrame);
                InstanceMapFrame.Instance.SwitchSceneOnClose = false;
                App.Game.GUIFrameMgr.Active(GUIFrameID.InstanceMapFrame);
            }

            { // play bgm
                App.SoundMgr.PlayBkMusic(MusicResources.city);
            }

            if (GuideManager.Instance().InGuide)
            {
                GuideManager.Instance().DisableOtherColliders();
            }
        }

        IEnumerator battleQuitLater()
        {
            // Camera AI is deactivated first; the camera reset follows 0.1 s later, and the stored
            // frames and the upgrade prompt follow another 0.4 s after that.
            App.Game.LogicSceneMgr.Camera.DeactiveCameraAI();
            yield return new WaitForSeconds(0.1f);
            battle3DState.ResetBattleCamera();
            yield return new WaitForSeconds(0.4f);
            App.Game.GUIFrameMgr.PopStoreFrame();
            PlayerUpgradeFrame.Instance.TryToShow();
        }

        public override void OnFight()
        {
            var formationSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_FORMATION) as DataSysFormantion;
            // The layout is saved but, unlike in the arena, not sent; the fight starts locally.
            formationSys.SaveFormationToDisk(0, false, null, string.Empty);
            battle3DState.StartInstanceFight();
        }

        public override void OnBattleFinish(PlaybackData playback, LBE.BattleManager battleMgr)
        {
			HttpBattleSender.InstanceFightRequest(playback, battleMgr.Result);
			// Cleared after sending, so anything waiting on the flag holds until it becomes true
			// again.
			Battle3DState.BattleResultMessageBack = false;
        }

        public override void Update()
        {
        }

        TechSegment[] GetCurrInstanceEnemySegments()
        {
            return null;
        }

		//override this to give client chance to show boss hp bar.
		public override void ShowBossHPBarDynamic(LBE.Warrior warrior)
		{
			// Skipped entirely while LevelConfig is null.
			if (this.LevelConfig != null && LevelConfig.BossID == warrior.Type)
			{
				//if our monster is the boss,then show its information and hp.
				BattleMainFrame.Instance.CallWapperFunction("SetBossWarrior", warrior);
			}
		}
    }
}
