/*
 * Runs a 3D battle as a game state from entry to exit. The static EnterBattle picks a
 * BattleTypeState for the battle type, copies the current level configs into it and switches here.
 * Enter then takes the scene camera, builds a BattleManager and starts caching character models,
 * and the last CachedOneAsset event tells the type state that assets are ready. Formation work
 * (board, layouts, optional start scenario) comes before StartInstanceFight or BeginBattlePre,
 * which move the camera and start the engine. Engine events then drive input mode, time scale and
 * results, and each finished fight is encoded as a playback that Replay can run.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.Equipment;
using LittleEmpire2.GameLogic.GameState;
using LBE;
using LBE.Configs;
using LBE.Data;
using LBE.Highlord;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.ViewObjCompConf;
using LittleEmpire2.net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.protobuf;
using LittleEmpire2.Base.Sound;
using Assets.Scripts.Battle;
using LittleEmpire2.GameLogic.Conf;
using Assets.Scripts.GameLogic.LogicObjs.Weapon;
using LittleEmpire2.GameLogic.UI;
using Assets;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.UnityEx;
using view;
using config;
using Guide;
using GUIFrameId = GUIFrameID;

namespace LittleEmpire2.GameLogic.GameState
{
    /// <summary>
    /// Per-battle data lives partly in static fields, which other screens read across scenes, and
    /// partly in instance fields that Enter, ExitVirtual and Exit reset.
    /// </summary>
    public class Battle3DState : GameState
    {
        public enum BattleQuitSceneJumpType
        {
            jumpToMainCity  = 1,
            jumpToInstance  = 2,
        }
        /// <summary>
        /// Stored by ChangeBattleQuitJumpType; being static, it keeps its value across battles
        /// until it is changed again.
        /// </summary>
        private static BattleQuitSceneJumpType battleQuitJumpType = BattleQuitSceneJumpType.jumpToMainCity;

        // 战斗快进
        public static Boolean IsSkippingBattle = false;
        // 战斗引擎是否运行
        public static Boolean IsBattleEngineRunning = false;

        public static bool NeedGoBackToMainCityWhenExitFromBattle = false;

        /// <summary>
        /// Set by PlayPlayback and cleared by the internal EnterBattle; while it is set,
        /// WarriorRunToTherePosition leaves unit movement to the replay.
        /// </summary>
        public static Boolean IsPlayingPlayBack = false;
        public static bool IsPlayingCG = false;
        #region EBattleState
        /// <summary>
        /// Moves from ePrepareBattle (set in Enter) to eFighting (StartFight) to eResult
        /// (OnFinish); eIdle is reached through the skip path in Update, a surrender in OnFinish,
        /// or SetBattleStateToIdle.
        /// </summary>
        public enum EBattleState
        {
            ePreparePVE,			// PVE准备状态
            ePrepareBattle,			// 战斗准备状态
            eFighting,				// 战斗中
            eResult,				// 战斗结果
            eIdle,					// 战斗完成后返回Idle
        }
        public static EBattleState eState = EBattleState.ePrepareBattle;
        #endregion

        #region EInstanceType
        public static int InstanceDifficulty = 0;										// 副本难度
        public static int InstanceStar;							// 副本星级
        /// <summary>
        /// Copied into a BattleInstanceState by EnterBattle, so PrepareInstanceData must run before
        /// EnterBattle for an instance battle.
        /// </summary>
        public static InstanceLevelConfig CurrInstanceLevelConfig = null; // 当前挑战的3dLevel数据
        public static EliteInstanceConfig CurrEliteInstanceConfig = null; // 当前挑战的精英关卡配置数据

        public static EventInstanceLevelConfig CurrRaidInstanceLevelConfig = null; // 当前扫荡的数据
        /// <summary>
        /// Like CurrRaidInstanceLevelConfig above, this is copied into the matching type state when
        /// EnterBattle runs.
        /// </summary>
        public static TowerRaidInstanceConfig CurrTowerRaidInstanceConfig = null; // 当前尖塔敌人信息数据

        /// <summary>
        /// Gender used for right-side models. LoadPlayback fills it from the type state, the
        /// crusade 1v1 path overwrites it with the opponent's sex, and ExitVirtual and Exit reset
        /// it to 0.
        /// </summary>
        public int OpponentGender = 0;
        
        public static int CurrRaidType = 0; // 当前扫荡的类型：普通，精英， 活动

        public static int CurrRaidBelongType = 0; // 当前扫荡属于哪个活动，或者是哪个城市的精英关卡

        public static int RaidInstanceType = 0; //扫荡界面类型
        public static int RaidInstanceDifficulty = 0;
        #endregion
        public enum EBattleType
        {
            eNormal				= 0,	// 进入世界的普通战斗
            eAllianceEmbattle	= 1,	// 联盟阵型
            eAllianceBattle		= 2,	// 进入联盟战斗
            eArena				= 3,	// 竞技场
            eInstance			= 4,	// 副本战斗
            eExpand				= 5,	// 扩张
            eLoot				= 6,	// 掠夺
            eBattleReport		= 7,	// 战报回放战斗
            eRaidInstance       = 8,    // 扫荡战斗
            eCrusade            = 9,    // 征伐
            eEliteInstance      = 10,   // 精英副本
            eTowerRaid          = 11,   // 无尽

        }
        /// <summary>
        /// Recorded by the internal EnterBattle from the param; IsCrusade1v1Battle,
        /// StartInstanceFight and BattleSkip branch on it.
        /// </summary>
        public static EBattleType CurrentBattleType = EBattleType.eNormal;
        #region EBattleCameraMoveType
        public enum EBattleCameraMoveType
        {
            eNone,             // 无操作
            eNormal,           // 默认战斗摄像机视角
            eViewEnemy,        // 查看敌军
            eViewMyArmy,       // 查看我军
            eKeyBoard,
        }
        #endregion
        #region parameter
		public static long PVPArenaMailId = -1;

		/// <summary>
		/// OnFinish sets this to false on the surrender path and on replays.
		/// </summary>
		public static bool BattleResultMessageBack = true;

        #region ASSETS_CHECK
        /// <summary>
        /// 战斗资源是否预加载完成
        /// </summary>
        public static bool AllResReady = false;
        #endregion
        /// <summary>
        /// 战斗是自动跳过
        /// </summary>
        public static bool AutoSkipThisBattle = false;
        /// <summary>
        /// While true, UpdateBattleEngine stops stepping the BattleManager but still checks whether
        /// to show the skip button; ExitVirtual and Exit reset it.
        /// </summary>
        public bool PauseBattle = false;
        /// <summary>
        /// Read by PlayPlayback as the revert flag passed to PrepareReplay; ExitVirtual and Exit
        /// clear it.
        /// </summary>
        public static bool isRevertShow = false;

        /// <summary>
        /// Set by BattleSurrender before the retreat is posted, so that OnFinish takes the
        /// surrender branch; OnStart clears it when a fight begins.
        /// </summary>
        public static bool IsSurrender = false;
        private float CameraAddOffset = 2.6f;

        // 战斗速度			
        private int currentBattleSpeed = 1;
        // 战斗最大长度
        private float battleMaxLen = 0f;

        //剧情块
        private static ScenarioConfig startScenarioConfig;
        /// <summary>
        /// PrepareInstanceData sets both scenario configs only on a level's first clear. Each one
        /// is cleared after its movie has played, so restarting the same level does not show it
        /// again.
        /// </summary>
        private static ScenarioConfig endScenarioConfig;

        /// <summary>
        /// Set by PrepareInstanceData from the level data's LevelIdSpecified flag.
        /// </summary>
        public static bool NeedInstanceBuff = false;

        /// <summary>
        /// Backing value for IsFreezing, which UpdateTimeScale reads; write it through the property
        /// so that the time scale follows.
        /// </summary>
        private bool isFreezing = false;
        public bool IsFreezing
        {
            get { return isFreezing; }

            set
            {
                isFreezing = value;
                UpdateTimeScale();
            }
        }

        /// <summary>
        /// False while a playback is replayed (PlayPlayback). OnFinish and BattleFinishLaterHandle
        /// run the type state's result handling only when it is true. Enter and BeforePrepare set
        /// it back to true.
        /// </summary>
        private bool firstFight = true;
        #endregion

        /// <summary>
        /// Chosen per battle by EnterBattle. Most type-specific behaviour is delegated to it, so it
        /// must be set before Enter runs.
        /// </summary>
        public BattleTypeState BattleState { get; private set; }

        public static void ChangeBattleQuitJumpType(BattleQuitSceneJumpType type)
        {
            battleQuitJumpType = type;
        }

        /// <summary>
        /// Multiplier applied by UpdateTimeScale. BattleSpeedUp cycles it, and Enter, Exit and
        /// SetBattleStateToIdle reset it to 1.
        /// </summary>
        public int CurrentBattleSpeed
        {
            get { return currentBattleSpeed; }

            set
            {
                currentBattleSpeed = value;
                UpdateTimeScale();
            }
        }

        /// <summary>
        /// Constructs a BattleTypeStateMgr without keeping the reference; EnterBattle and
        /// FlyToReport reach the manager through BattleTypeStateMgr.Instance.
        /// </summary>
        public Battle3DState(int id)
        :base(id)
        {
            new BattleTypeStateMgr();
        }

        private void UpdateTimeScale()
        {
            // A running fight plays at 1.2 times its chosen speed (as OnStart sets it); a big spell's
            // freeze, and everything outside a fight, at normal speed.
            Time.timeScale = IsBattleEngineRunning && !isFreezing ? 1.2f * currentBattleSpeed : 1f;
        }

        /// <summary>
        /// 实例化参数
        /// </summary>
        /// <param name="instanceLevelData"></param>
        public static void PrepareInstanceData(DataSystem.InstanceLevelData instanceLevelData)
        {
            CurrInstanceLevelConfig = instanceLevelData.config;
            NeedInstanceBuff = instanceLevelData.LevelIdSpecified;
            int levelId = CurrInstanceLevelConfig.LevelID;
            // Both scenario configs are cleared first, so a level that was already cleared carries
            // none over from an earlier level.
            startScenarioConfig = null;
            endScenarioConfig = null;
            DataSysAdventure adventureData = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
            int curRank = adventureData.GetLevelRank(levelId);
            if (curRank == 0)//第一次完成此关
            {
                // Query key 1 gives the start scenario and 2 the end one, matching OnMovieOver's
                // TimePointType test. When either is null, ActiveEmbattle or ShowBattleResult
                // skips that movie.
                startScenarioConfig = App.Game.ConfigureMgr.ScenarioConfMgr.QueryConfig(levelId, 1);
                endScenarioConfig = App.Game.ConfigureMgr.ScenarioConfMgr.QueryConfig(levelId, 2);
            }
        }

        /// <summary>
        /// 从战报飞入战斗
        /// </summary>
        /// <param name="playback"> 战报数据 </param>
        /// <param name="gender"> 对方性别 </param>
        public static void FlyToReport(PlaybackData playback, int gender)
        {
            // If there is no report type state, the gender is simply not stored and the battle is
            // still entered.
            BattleBattleReportState rs = BattleTypeStateMgr.Instance.Get(EBattleType.eBattleReport) as BattleBattleReportState;
            if (rs != null)
                rs.OpponentGender = gender;
            EnterBattle(EBattleType.eBattleReport, playback, true, false);
        }

        public static bool CanEnterBattle(EBattleType battleType)
        {
            // False only when an instance battle is requested while this state is already the
            // active one; every other battle type, or any type requested from another state, may
            // enter.
            return battleType != EBattleType.eInstance || !(App.Game.GameStateMgr.ActiveState is Battle3DState);
        }

        public static void EnterBattle(EBattleType battleType, PlaybackData playbackData, bool switchScene = true, bool reEnter = false, bool cleanWarrior = true)
        {
            // An unknown type logs and returns before any state is touched.
            BattleTypeState typeState = BattleTypeStateMgr.Instance.Get(battleType);
            if (typeState == null)
            {
                Logger.LogRed("Can't find battleTypeState!!");
                return;
            }
            // The registered Battle3DState is fetched from the state manager rather than the
            // active state, because BattleState has to be set before SwitchTo calls Enter.
            Battle3DState battle3d = App.Game.GameStateMgr.GetState(GameState.StateId.eBattle3D) as Battle3DState;
            battle3d.BattleState = typeState;

            // 赋值
            if (typeState is BattleInstanceState)
            {
                (typeState as BattleInstanceState).LevelConfig = CurrInstanceLevelConfig;
				
            }
            else if (typeState is BattleTowerRaidState)
            {
                (typeState as BattleTowerRaidState).InstanceConfig = CurrTowerRaidInstanceConfig;
            }
            else if (typeState is BattleRaidInstState)
            {
                (typeState as BattleRaidInstState).RaidInstanceConfig = CurrRaidInstanceLevelConfig;
            }
            string sceneName = typeState.GetSceneName();
            // maxColumns keeps the param's default except for replay playbacks and for arena, loot
            // and alliance battles, which set it to 0 below; InitBattleEngine passes it on to the
            // BattleManager.
            Battle3DStateParam param = new Battle3DStateParam(battleType, sceneName, playbackData);

            // 回放需要留一个占位单位
            if (playbackData != null && playbackData.mode == PlaybackMode.PM_REPLAY)
                param.maxColumns = 0;
            else if (battleType == EBattleType.eArena || battleType == EBattleType.eLoot || battleType == EBattleType.eAllianceBattle)
                param.maxColumns = 0;
            // CleanWarrior travels in the param so that ExitVirtual can decide whether to destroy
            // the BATTLE_WARRIOR objects.
            param.CleanWarrior = cleanWarrior;
            EnterBattle(param, switchScene, reEnter);
        }

        internal static void EnterBattle(Battle3DStateParam param, bool switchScene = true, bool reEnter = false)
        {
            // Any camera AI left from the previous state is dropped before the switch;
            // ActiveEmbattle installs the embattle AI later.
            App.Game.LogicSceneMgr.Camera.CameraAI = null;
            CurrentBattleType = param.battleType;
            // A fresh entry is never a replay; PlayPlayback sets the flag again when one starts.
            IsPlayingPlayBack = false;
			App.Game.GameStateMgr.SwitchTo(GameState.StateId.eBattle3D, param, switchScene, reEnter);
        }

        /// <summary>
        /// GuideCache： 判断是否重修行战斗
        /// </summary>
        /// <returns></returns>
        public Boolean IsRepeatScene()
        {
            return BattleState.IsRepeatScene();
        }

        public BattleManager GetBattleManager()
        {
            return this.battleManager;
        }

        public BattleConstrains GetConstrains()
        {
            return this.constrains;
        }

        public PlaybackData GetPlayback()
        {
            return this.playbackData;
        }


        public PlaybackData GetResultPlayback()
        {
            return this.resultPlaybackData;
        }

        public int GetCurrentSceneColorIndex()
        {
            return BattleState.GetCurrentSceneColorIndex();
        }

        /// <summary>
        /// Order matters here. The scene controller supplies MainCamera before InitBattleEngine
        /// reads its position. OperationMgr is replaced before CacheCharacterAsset, because with no
        /// playback LoadPlayback calls Launch, and Launch's ActiveEmbattle sets AcceptInput on it.
        /// </summary>
        public override void Enter(GameStateParam param)
        {
            Logger.Log("Battle3D State Begin...");
            
            // Each cacher completion event drives CacheOneAsset; Exit and ExitVirtual unregister
            // the handler.
            App.Game.EventMgr.RegisterHandler("CachedOneAsset", CacheOneAsset);
            // A timeout of -1 keeps the screen awake. The previous value is stored only when it
            // differs from -1, and Exit restores it.
            if (Screen.sleepTimeout != -1)
            {
                originSleepTimeout = Screen.sleepTimeout;
                Screen.sleepTimeout = -1;
            }

            // Resetting the speed through the property also recomputes the time scale.
            CurrentBattleSpeed = 1;
            EmbattleOperation.cameraMoveType = EBattleCameraMoveType.eNone;
            eState = EBattleState.ePrepareBattle;

            firstFight = true;

            // The freezing camera is loaded once and kept until RemoveAll destroys it.
            if (freezeCamera == null)
            {
                freezeCamera = (GameObject.Instantiate(App.ResourceMgr.LoadRes("FreezingCamera")) as GameObject).transform;
            }

            // Expects a scene object named "scene" that carries a BattleSceneController; if Find
            // returns null, the next line throws.
            GameObject SceneController = GameObject.Find("scene");
            SetSceneController(SceneController.GetComponent<BattleSceneController>());
            battleSceneController.ReduceLightmaps();
            battleSceneController.ContinueBattle();

            Battle3DStateParam battle3dParam = param as Battle3DStateParam;
            InitBattleEngine(battle3dParam);
            App.Game.GUIFrameMgr.SetMainAssetBarActive(true);
            App.Game.LogicSceneMgr.OperationMgr = new EmbattleOperation();

            // Starts preloading; the battle proper waits until CacheOneAsset has counted every
            // asset in.
            CacheCharacterAsset(battle3dParam.playbackData);

            // 为战斗启动音乐
            if (!HasInstanceCg())
            {
                App.SoundMgr.PlayBkMusic(MusicResources.fight);
            }
            else
            {
                IsPlayingCG = true;
                App.SoundMgr.StopBkMusic();
            }
        }

        /// <summary>
        /// 战斗数据加载和初始化
        /// </summary>
        /// <param name="playback"></param>
        public void Launch(PlaybackData playback)
        {
            // 双方阵型信息
            ActiveEmbattle();

            // 创建双方队伍信息
            CreateArmys(playback);

            LoadLeftArmyFormation();
        }

        /// <summary>
        /// 加载自己阵型预加载
        /// </summary>
        private void LoadLeftArmyFormation()
        {
            this.BattleState.LoadLeftArmyFormation();
            DataSysWarrior warriorMgr = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
            LBE.Data.ArmyInfo info = new LBE.Data.ArmyInfo();
            
            // Only left-side characters whose ServerId matches a known hero are collected, each
            // built with both grid arguments set to -1.
            List<LogicObj> lo = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_CHARACTER);
            foreach (LogicObj item in lo)
            {
                CharacterDataComp comp = item.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                if (comp != null && comp.isLeftSide)
                {
                    view.PBViewHero viewHero = warriorMgr.GetHero(comp.ServerId);
                    if (viewHero != null)
                    {
                        HeroInfo heorData = GameLogicUtil.CreateHeroInfo(viewHero, -1, -1);
                        info.AddWarrior(heorData);
                    }
                }
            }

            // When a playback is stored, its right army is prewarmed alongside the left units.
            LBE.Data.ArmyInfo oldInfo = null;
            if (playbackData != null)
            {
                oldInfo = FetchArmyInfo(playbackData, false);
            }
            Assets.Scripts.Battle.BattlePrewarm.Prewarm(info, oldInfo);
        }

        /// <summary>
        /// 开始电影
        /// </summary>
        private void LaunchStartMovie()
        {
            // For eViewEnemy, CameraMoveTo only records the move type and callback; no camera path
            // runs.
            CameraMoveTo(EBattleCameraMoveType.eViewEnemy, false);
            App.Game.GUIFrameMgr.DeActive(GUIFrameId.BattleMainFrame, false);

            // playComic runs its callback at once, so the scenario frame opens immediately.
            playComic(startScenarioConfig.BeginComicConf, () => { playScenario(startScenarioConfig); });
        }

        /// <summary>
        /// 结束电影
        /// </summary>
        public void LaunchEndMovie()
        {
            App.Game.GUIFrameMgr.DeActive(GUIFrameId.BattleMainFrame, false);
            playComic(endScenarioConfig.BeginComicConf, () => { playScenario(endScenarioConfig); });
        }

        /// <summary>
        /// Calls finish at once when one is given.
        /// </summary>
        private void playComic(PBComicConf comic, System.Action finish)
        {
            if (finish != null)
                finish();
        }

        private void playScenario(ScenarioConfig Conf)
        {
            // A scenario without lines skips the frame and goes straight to the end-of-movie step.
            if (Conf.ScenarioLines.Count <= 0)
            {
                OnMovieOver(Conf);
                return;
            }
            ScenarioFrame frame = ScenarioFrame.Instance;
            frame.Config = Conf;
            // OnMovieOver runs when the frame reports that it has finished, with the config
            // captured here.
            frame.OnFinish += () =>
                {
                    OnMovieOver(Conf);
                };
            App.Game.GUIFrameMgr.Active(GUIFrameId.ScenarioFrame);
        }


        private void OnMovieOver(ScenarioConfig Config)
        {
            // TimePointType 1 marks the start scenario. Any other value is treated as the end
            // scenario, which leads on to the result frame.
            if (Config.TimePointType == 1)
            {
                playComic(startScenarioConfig.EndComicConf, () => { OnStartMovieOver(); });
            }
            else
            {
                playComic(endScenarioConfig.EndComicConf, () => { OnEndMovieOver(); });
            }
        }

        public bool IsCrusade1v1Battle()
        {
            bool flag = false;
            // Only crusade battles can be 1v1, and only when the current crusade level type is
            // TWO_MULTI_ONE.
            if (CurrentBattleType == EBattleType.eCrusade)
            {
                int levelType = App.Game.DataSysMgr.DataSysUser.GetCurrentCrusadeLevelType();
                flag = (levelType == (int)PBTCrusadeLevelType.TWO_MULTI_ONE);
            }
            return flag;
        }

        public bool IsPrepareCrusade1v1Battle()
        {
            DataSysPlayBackData dataSys = App.Game.DataSysMgr.DataSysPlayback;
            // True for a crusade 1v1 battle before its challenge starts; CreateArmys then leaves
            // the right army to CreateCrusade1v1Army.
            return IsCrusade1v1Battle() && !dataSys.InChallenge;
        }
        /// <summary>
        /// 开始电影结束
        /// </summary>
        public void OnStartMovieOver()
        {
            // Clearing the config means a restart on the same level goes straight to the battle UI
            // in ActiveEmbattle.
            startScenarioConfig = null;
            App.Game.GUIFrameMgr.Active(GUIFrameId.BattleMainFrame);
            //battle ui
            BattleMainFrame.Instance.CallWapperFunction("ResetBattle", null);
        }
        /// <summary>
        /// 结束电影结束
        /// </summary>
        public void OnEndMovieOver()
        {
            // Cleared so that ShowBattleResult in a later fight opens the result frame directly.
            endScenarioConfig = null;
            App.Game.GUIFrameMgr.Active(GUIFrameId.BattleResultFrame);
        }

        public bool IsPvPState()
        {
            return this.BattleState.IsPvPState();
        }

        public override void Update()
        {
            UpdateBattleEngine();
            // Once a skipped PvP fight has reached eResult, the skip flag is consumed once and the
            // state goes idle. On a first fight, the result frame then opens without any end
            // movie.
            if (eState == EBattleState.eResult && isSkipToEnd && IsPvPState())
            {
                isSkipToEnd = false;
                eState = EBattleState.eIdle;
                if (firstFight)
                {
                    OnEndMovieOver();
                }
            }
        }

		/// <summary>
		/// Undoes the scene set-up: the lights found by the names InitLight gives them, the
		/// controller component and its lightmaps, the freezing camera and the game board.
		/// </summary>
		private void RemoveAll()
        {
            GameObject redlight = GameObject.Find("redlight");
            if (redlight != null)
            {
                GameObject.Destroy(redlight);

            }
            GameObject bluelight = GameObject.Find("bluelight");
            if (bluelight != null)
            {
                GameObject.Destroy(bluelight);
            }

            if (battleSceneController != null)
            {
                battleSceneController.RemoveAllLightmaps();
                // Only the controller component is destroyed here, not the GameObject it sits on.
                GameObject.Destroy(battleSceneController);
                battleSceneController = null;
            }

            if (freezeCamera != null)
            {
                GameObject.Destroy(freezeCamera.gameObject);
                freezeCamera = null;
            }

            //destroy game board
            DestroyGameBoard();
        }

        /// <summary>
        /// Resets the same per-battle fields as Exit, but keeps the battle engine, the scene
        /// objects and the pools. Warriors are destroyed only when the param asks for it.
        /// </summary>
        public void ExitVirtual(GameStateParam param)
        {
            Battle3DStateParam battle3dParam = param as Battle3DStateParam;
            App.Game.EventMgr.UnRegisterHandler("CachedOneAsset", CacheOneAsset);
            DataSysPlayBackData.NextLevelData = null;
            isRevertShow = false;
            IsSurrender = false;
            PauseBattle = false;
            OpponentGender = 0;
            Logger.LogYellow("ExitVirtual reset gender.");
            if (battle3dParam.CleanWarrior)
            {
                App.Game.LogicSceneMgr.DestroyLogicObjsByType(LogicObjType.BATTLE_WARRIOR);
            }
            App.Game.GUIFrameMgr.CloseAllActiveFrm();

        }
        public override void Exit()
        {
            // Teardown order: the engine is cleared and its listeners removed before the grid data
            // is wiped and the scene objects destroyed, and the pools are cleared after RemoveAll.
            DataSysBattleGrid.OffsetX = 0.0f;
            
            BattlePrewarm.StopPrewarm();

            App.Game.EventMgr.UnRegisterHandler("CachedOneAsset", CacheOneAsset);

            // Restores the timeout saved by Enter. originSleepTimeout starts at -1, so a device
            // that was already at -1 stays awake.
            Screen.sleepTimeout = originSleepTimeout;
            Time.timeScale = 1;
            playbackData = null;
            resultPlaybackData = null;

            App.Game.GUIFrameMgr.SetMainAssetBarActive(true);
            CurrentBattleSpeed = 1;

            RemoveBattleEngine();
            DataSysBattleGrid battleGridData = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BATTLEGRID) as DataSysBattleGrid;
            battleGridData.ClearAllGridData();

			RemoveAll();

            WeaponsPool.Instance.Clear();
            App.Clean();
            App.Game.LogicSceneMgr.ClearBattlePool();

            DataSysPlayBackData.NextLevelData = null;
            isRevertShow = false;
            IsSurrender = false;
            PauseBattle = false;
            OpponentGender = 0;

			App.Game.GUIFrameMgr.CloseAllActiveFrm();
        }

        /// <summary>
        /// 生成背景
        /// </summary>
        /// <param name="leftSize"></param>
        /// <param name="rightSize"></param>
        public void GenerateBattleGroundByArmySize(int leftSize, int rightSize)
        {
            GameObject sampleLeft = GameObject.Find("BattleGround_left");
            if (null != sampleLeft)
            {
                // Copies start at i = 1 because the sample tile is the first. For example,
                // leftSize 3 adds two copies at 6.5 and 13 units left of the sample, and a size of
                // 0 or 1 adds none.
                for (int i = 1; i < leftSize; i++)
                {
                    GameObject go = GameObject.Instantiate(sampleLeft) as GameObject;
                    go.transform.position = sampleLeft.transform.position + (Vector3.left * i * 6.5f);
                }
            }

            // The right side mirrors the left one toward +x.
            GameObject sampleRight = GameObject.Find("BattleGround_right");
            if (null != sampleRight)
            {
                for (int i = 1; i < rightSize; i++)
                {
                    GameObject go = GameObject.Instantiate(sampleRight) as GameObject;
                    go.transform.position = sampleRight.transform.position + (Vector3.right * i * 6.5f);
                }
            }
        }

        private void DestroyGameBoard()
        {
            if (Board != null)
            {
                GameObject.Destroy(Board);
                Board = null;
            }
        }

        public void CreateGameBoard()
        {
            // Returns early so an existing board is reused; DestroyGameBoard must run first for
            // the board to be rebuilt.
            if (Board != null)
            {
                return;
            }
            DataSysUser dataUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;

            var config = App.Game.ConfigureMgr.GetUserLevelConf(dataUser.ViewUser.level);
            // The user's level config bounds the board. The end row and column are capped at 6 and
            // are exclusive in the loops below.
            DataSysBattleGrid.startRow = config.battleRightTopY;
            DataSysBattleGrid.startCol = config.battleRightTopX;
            DataSysBattleGrid.battleEndRow = Math.Min(6, config.battleLeftDownY);
            DataSysBattleGrid.battleEndCol = Math.Min(6, config.battleLeftDownX);

            UnityEngine.Object gridBoardPiece = App.ResourceMgr.LoadRes("GameBoardPiece2");
            Board = new GameObject("GameBoard");
            Vector3 pieceV = DataSysBattleGrid.boardZeroPosition;
            Vector3 offset = new Vector3(0.3f, 0, 0.3f);
            pieceV -= offset;  //做此偏移是为了处理玩家站在格子边缘时发生的渲染错误

            Board.transform.position = pieceV;
            
            // Only odd columns paired with even rows get a piece, so pieces sit two cells (1.2
            // units) apart and are doubled in x and z. For x = 1, y = 0, fx and fy are both 0.5,
            // which puts the piece 0.3 below pieceV on x and z, or 0.6 below boardZeroPosition.
            for (int x = DataSysBattleGrid.startCol; x < DataSysBattleGrid.battleEndCol; x++)
            {
                for (int y = DataSysBattleGrid.startRow; y < DataSysBattleGrid.battleEndRow; y++)
                {
                    if (x % 2 == 0) continue;
                    if (y % 2 == 1) continue;
                    float fx = x - 0.5f;
                    float fy = y + 0.5f;
                    GameObject piece = (GameObject)GameObject.Instantiate(
                        gridBoardPiece,
                        new Vector3(pieceV.x - fx * 0.6f, pieceV.y, pieceV.z - fy * 0.6f),
                        Quaternion.identity);

                    piece.GetComponent<GameBoardPiece>().Initiate(x + "," + y, "BattleGrid", Color.white);
                    piece.transform.parent = Board.transform;
                    Vector3 tempPieceScalev3 = piece.transform.localScale;
                    tempPieceScalev3.x *= 2f;
                    tempPieceScalev3.z *= 2f;
                    piece.transform.localScale = tempPieceScalev3;
                    // Only cells that receive a piece get their Root set; grid data for the other
                    // cells is not touched here.
                    DataSysBattleGrid bgDataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BATTLEGRID) as DataSysBattleGrid;
                    BattleGridData bgData = bgDataSys.GetGridData(x, y);
                    if (bgData != null)
                    {
                        bgData.Root = piece;
                    }
                }
            }
        }

        #region init
        /// <summary>
        /// Finds or creates two directional lights by name, so calling it again reconfigures them
        /// rather than adding more; RemoveAll destroys them by the same names.
        /// </summary>
        private void InitLight()
        {
            GameObject redlight = GameObject.Find("redlight");
            if (redlight == null)
            {
                redlight = new GameObject();
                redlight.name = "redlight";
                redlight.AddComponent<Light>();
            }
            redlight.transform.rotation = Quaternion.Euler(345f, 87.5f, 54.43f);
            Light redLight = redlight.GetComponent<Light>();
            redLight.color = new Color(0.8901961f, 0.16470589f, 0f);
            redLight.intensity = 0.3f;
            redLight.shadows = LightShadows.None;
            redLight.renderMode = LightRenderMode.ForceVertex;
            redLight.type = LightType.Directional;

            GameObject bluelight = GameObject.Find("bluelight");
            if (bluelight == null)
            {
                bluelight = new GameObject();
                bluelight.name = "bluelight";
                bluelight.AddComponent<Light>();
            }
            bluelight.transform.rotation = Quaternion.Euler(359.9f, 272.4f, 235.63f);
            // The redLight variable is reused for the blue light's component.
            redLight = bluelight.GetComponent<Light>();
            redLight.color = new Color(0.14117648f, 0.16470589f, 0.6627451f);
            redLight.intensity = 0.4f;
            redLight.shadows = LightShadows.None;
            redLight.renderMode = LightRenderMode.ForceVertex;
            redLight.type = LightType.Directional;
        }

        #endregion

        #region SceneController
        /// <summary>
        /// 把摄像机的控制权交给战斗场景的controller
        /// </summary>
        /// <param name="controller"></param>
        public void SetSceneController(BattleSceneController controller)
        {
            // The previous main camera is switched off before the controller's camera takes over.
            battleSceneController = controller;

            if (MainCamera != null)
            {
                MainCamera.gameObject.SetActive(false);
            }

            MainCamera = controller.MainCamera;

            MainCamera.gameObject.SetActive(true);

            //KEEP Camera UnityCamera SYNC
            App.Game.LogicSceneMgr.Camera.UnityCamera = MainCamera.GetComponent<UnityEngine.Camera>();

            // beizier curve for camera test
             MainCamera.gameObject.AddComponent<BattleCameraPath>();
        }

        public void ActiveCameraAI()
        {
            // The observe camera starts from the current transform and clip planes, and each
            // update reports progress through OnBattleOBCameraUpdate.
            NormalCamAIParam pmNCAI = new NormalCamAIParam();
            pmNCAI.positon = MainCamera.position;
            pmNCAI.rotation = MainCamera.rotation;
            pmNCAI.near = App.Game.LogicSceneMgr.Camera.UnityCamera.nearClipPlane;
            pmNCAI.far = App.Game.LogicSceneMgr.Camera.UnityCamera.farClipPlane;
            pmNCAI.moveSpeed = 0.1f;
            pmNCAI.OnCameraUpdate = OnBattleOBCameraUpdate;
            App.Game.LogicSceneMgr.Camera.ActiveCameraAI((int)CameraAI.CameraAIType.BATTLE_OBSERVE, pmNCAI);
        }

        private void OnBattleOBCameraUpdate(float x)
        {
            // battleMaxLen is measured only by StartInstanceFight, for instance battles; while it
            // is 0, the update returns before dividing. For example, x = 6 with battleMaxLen 12
            // reports a progress of 0.5.
            if (battleMaxLen == 0)
            {
                return;
            }

            BattleMainFrame.Instance.CallWapperFunction("SetProgress", x / battleMaxLen);
        }
        #endregion
        /// <summary>
        /// 开始下一波
        /// </summary>
        public void StartNextBattleTransition()
        {
            // BeforePrepare marks the next fight as a first fight and restarts the fight music.
            BeforePrepare();
            if(IsCrusade1v1Battle())
            {
                view.PBViewCrusade.PBOpponent opponent = App.Game.DataSysMgr.DataSysUser.GetCurrentCrusadeOpponent();
                // OpponentGender must be set before CreateCrusade1v1Army, since CreateTempWarrior
                // gives it to every right-side model it creates.
                OpponentGender = opponent.sex;
                CreateCrusade1v1Army();
                // The challenge UI appears only after the camera has flown to the new enemy.
                battleSceneController.FlyTo1V1Enemy(ShowChallengeUI);
            }else
            {
                BattleResultFrame.Instance.HandleStartNextInstance(null);
            }
        }

        /// <summary>
        /// 事件副本下一波开始
        /// </summary>
        public void FlyToEventNextWave(System.Action act)
        {
            battleSceneController.FlyToEventNextWave(act);
        }

        private void CreateCrusade1v1Army()
        {
            // With left 1, top 0 and a 2 by 2 size on the left side, the offset is (-Grid_Width,
            // 0, -Grid_Width). Adding the board origin and the camera x plus 12, then zeroing y
            // and z, leaves only an x shift.
            Vector3 startPos = GetPositionOffset(1, 0, 2, 2, true);
            startPos += DataSysBattleGrid.boardZeroPosition + new Vector3(
                MainCamera.position.x + 12,
                0,
                0);
            startPos.y = 0;
            startPos.z = 0;
            DataSysPlayBackData dataSys = App.Game.DataSysMgr.DataSysPlayback;
            List<LBE.Data.WarriorInfo> list = dataSys.GetAllRightWarriors();
            // Units are ordered by whether their Type is 20000000. The second and third entries
            // are then moved to the fixed grids (3,0) and (3,4), while the first keeps its own
            // grid.
            list.Sort(new CompareChain<LBE.Data.WarriorInfo>(true).Add<int>(data => data.Type == 20000000 ? 1 : 0));
            for (int i = 0; i < list.Count; ++i)
            {
                LBE.Data.WarriorInfo info = list[i];
                if (i == 1)
                {
                    info.leftGrid = 3;
                    info.topGrid = 0;
                }else if(i == 2)
                {
                    info.leftGrid = 3;
                    info.topGrid = 4;
                }
                // The shift is applied in the load callback, after CreateTempWarrior has placed
                // the model. A pooled object that matches side and grid is returned without the
                // callback running, so it keeps its position.
                CreateTempWarrior(info, false, (winfo, logic) =>
                {
                    Vector3 p = startPos + logic.Go.transform.position;
                    logic.Go.transform.position = p;
                });
            }
        }



        public void PrepareRestartBattle()
        {
            // Clears the scene objects, the engine state and the grid data before Launch rebuilds
            // the armies from the stored playback. The new EmbattleOperation must exist first,
            // because ActiveEmbattle enables its input.
            BeforePrepare();
            App.Game.LogicSceneMgr.Clear();
            battleManager.Clear();
            EliteInstanceInfoFrame.Instance.Reset();
            DataSysBattleGrid battleGridData = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_BATTLEGRID) as DataSysBattleGrid;
            battleGridData.ClearAllGridData();
			ResetBattleCamera();
            App.Game.LogicSceneMgr.OperationMgr = new EmbattleOperation();
            Launch(playbackData);

            // An auto-skipped battle sends the "BattleConfirmButton" GUI message straight away.
            if (AutoSkipThisBattle)
            {
                App.Game.GUIFrameMgr.GUIMsgMgr.SendMsg(new GUIMsg("BattleConfirmButton"));
            }
        }

        public void ActiveEmbattle()
        {
            CreateGameBoard();
            App.Game.LogicSceneMgr.Camera.ActiveCameraAI((int)CameraAI.CameraAIType.EMBATTLE, null);
            App.Game.LogicSceneMgr.OperationMgr.AcceptInput = true;
            // The start scenario runs only when PrepareInstanceData found one; otherwise the
            // battle UI is reset at once. InitCamera runs after either path, even while the movie
            // frame is still open.
            if (startScenarioConfig != null)
            {
                LaunchStartMovie();
            }
            else
            {
                OnStartMovieOver();
            }
            InitCamera();
        }

        private void BeforePrepare()
        { 
			firstFight = true;
			App.SoundMgr.PlayBkMusic(MusicResources.fight);
        }

        private void ChangeColorIndex()
        {
            BattleState.ChangeColorIndex();
        }

        private void InitCamera()
        {
            BattleState.InitCamera();
        }

        public void CameraMoveTo(EBattleCameraMoveType type, bool useTween = true, System.Action call = null)
        {
            if (null == MainCamera)
            {
                return;
            }
            // The callback is stored on the path before the switch. Only eNormal starts a move;
            // eViewMyArmy calls back at once, and every other type just records the type and
            // callback.
            BattleCameraPath path = MainCamera.GetComponent<BattleCameraPath>();
            path.CompleteCallback = call;
            EmbattleOperation.cameraMoveType = type;
            switch (type)
            {
                case EBattleCameraMoveType.eNormal:
                    // Targets the centre computed by SetCameraPosition, with z half a unit past
                    // the engine's world centre.
                    path.MoveTo(CenterCameraPosition, battleManager.WorldCenterZ + 0.5f, 0.6f, type, useTween);
                    break;
                case EBattleCameraMoveType.eViewMyArmy:
                    if (call != null)
                        call();
                    break;
                default:
                    break;
            }
        }
        public void CameraMoveComplete(EBattleCameraMoveType type)
        {
            // Viewing your own army shows the preparation panels; viewing the enemy hides them.
            switch (type)
            {
                case EBattleCameraMoveType.eNormal:
                    break;
                case EBattleCameraMoveType.eViewMyArmy:
                    ShowPrepareBattleUI(true);
                    break;
                case EBattleCameraMoveType.eViewEnemy:
                    ShowPrepareBattleUI(false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs as the callback of the eNormal camera move started by BeginBattlePre.
        /// </summary>
        private void BeginBattleLater()
        {
            StartFight();
            ActiveCameraAI();
        }

        public void ShowPrepareBattleUI(bool flag)
        {
            BattleMainFrame.Instance.CallWapperFunction("ShowSoldierPanel", flag);
            BattleMainFrame.Instance.CallWapperFunction("ShowControlBoard", flag);
            BattleMainFrame.Instance.CallWapperFunction("ShowConfirmButton", flag);
        }

        public void ShowChallengeUI()
        {
            List<LogicObj> objs = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_CHARACTER);
            foreach (LogicObj obj in objs)
            {
                CharacterDataComp comp = obj.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                if (comp != null && !comp.isLeftSide && comp.Type == 20000000)
                {
                    StartCoroutine(ShowPlayerSign(obj));
                }
            }
            BattleMainFrame.Instance.CallWapperFunction("ShowChallenge", true);
        }

        /// <summary>
        /// Waits frame by frame until the model has loaded, then projects a point 1.2 units above
        /// it, in the model's local space, to screen coordinates for the sign.
        /// </summary>
        IEnumerator ShowPlayerSign(LogicObj obj)
        {
            while (obj.Go == null)
            {
                yield return true;
            }
            Vector3 tarPos = obj.Go.transform.TransformPoint(new Vector3(0f, 1.2f, 0f));
            UnityEngine.Camera mainCamera = App.Game.LogicSceneMgr.Camera.UnityCamera;
            tarPos = mainCamera.WorldToScreenPoint(tarPos);
            BattleMainFrameWapper.SignData sign = new BattleMainFrameWapper.SignData();
            sign.TarPos = tarPos;
            view.PBViewCrusade.PBOpponent opponent = App.Game.DataSysMgr.DataSysUser.GetCurrentCrusadeOpponent();
            sign.Sign = opponent.sign;
            BattleMainFrame.Instance.CallWapperFunction("ShowSignObj", sign);
        }

        public void LoadFormation(int num)
        {
            // Starts from an empty field and a reset carried-hero list, then places the saved
            // layout.
            ClearFormation();

            EmbattleOperation embattleOp = App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation;

            DataSysFormantion formData = App.Game.DataSysMgr.GetDataSys((int)DataSysCode.FORMATION_SYS) as DataSysFormantion;
            view.PBViewLayout viewForm = formData.LoadFormation(num);

            List<FormationElement> listLayout = null;

            if (viewForm != null)
            {
                listLayout = formData.ParseDataToFormationList(viewForm);
                // The sort moves the InitHero entry to one end of the list; only warriors that
                // BattleMainFrame still has are placed.
                listLayout.Sort(new CompareChain<FormationElement>(true).Add<int>(data => data.iddata.GID == view.PublicConst.InitHero ? 1 : 0));
                foreach (FormationElement e in listLayout)
                {
					config.PBWarriorItemConf tempWarriorConf = App.Game.ConfigureMgr.GetWarriorConf(e.iddata.GID);
                    if (!BattleMainFrame.HaveThisWarrior(e.iddata))
                    {
                        continue;
                    }
                    embattleOp.PutOneWarrior(e.col, e.row, tempWarriorConf, e.iddata);
                }
            }

            DataSysWarrior warriorMgr = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR);
            Queue<long> qNear = new Queue<long>();
            Queue<long> qFar = new Queue<long>();


            foreach (long id in BattleMainFrame.CarryedHeros.Keys)
            {
                view.PBViewHero viewHero = warriorMgr.GetHero(id);
                if (viewHero == null)
                {
                    continue;
                }

                if (listLayout != null)
                {
                    // A carried hero is skipped when any layout entry shares its GID, not only
                    // when it has the same id.
                    int index = listLayout.FindIndex(e => e.iddata.GID == viewHero.gid);
                    if (index != -1)
                    {
                        continue;
                    }
                }
                config.PBWarriorItemConf conf = viewHero.GetConf();
                // Heroes with an attack range of 1 or less are placed before ranged ones, since
                // qNear is handed to PutHero first.
                if (conf.attackRange <= 1)
                {
                    qNear.Enqueue(id);
                }
                else
                {
                    qFar.Enqueue(id);
                }
            }
            embattleOp.PutHero(qNear);
            embattleOp.PutHero(qFar);
        }

        public void LoadRandomFormation()
        {
        }

        public void ClearFormation()
        {
            // Only my-army characters are removed, and their grids are released before each object
            // is destroyed.
            List<LogicObj> objs = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_CHARACTER);
            foreach (LogicObj obj in objs)
            {
                CharacterDataComp comp = obj.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                if (comp.isMyArmy)
                {
                    comp.SetGridsActive(false);
                    App.Game.LogicSceneMgr.DestroyLogicObj(obj.Guid);
                }
            }
            BattleMainFrame.InitCarryedWarroirDic(true);
        }

        public int BattleSpeedUp()
        {
            // Cycles 1, 2, 4 and back to 1; any other value also returns to 1. In a running fight
            // this gives time scales of 1.2, 2.4 and 4.8 through UpdateTimeScale.
            switch (CurrentBattleSpeed)
            {
                case 1:
                    CurrentBattleSpeed = 2;
                    break;
                case 2:
                    CurrentBattleSpeed = 4;
                    break;
                default:
                    CurrentBattleSpeed = 1;
                    break;
            }
            return CurrentBattleSpeed;
        }

        public void BattleQuit()
        {
            // Because the running flag is cleared first, any time-scale update during the quit
            // falls back to 1.
            if (IsBattleEngineRunning)
            {
                IsBattleEngineRunning = false;
            }
            BattleState.OnBattleQuit();
        }

        public void BattleSurrender()
        {
            // IsSurrender must be set before the retreat is posted, so that OnFinish sees it and
            // quits instead of showing results.
            IsSurrender = true;
            battleManager.PostManipulation(new RetreatManipulation(false));
            BattleState.OnBattleSurrender();
        }

        public void AutoSpellLeftSide(bool autoSpell)
        {
            if (battleManager != null)
            {
                battleManager.PostManipulation(new AutoSpellManipulation(true, autoSpell));
            }
        }

        #region Magica
        // Magica
        private void InitBattleEngine(Battle3DStateParam param)
        {
            // Clears any freeze left from a previous battle through the property, which also
            // resets the time scale.
            IsFreezing = false;

            if (battleManager != null)
            {
                battleManager.Clear();
            }

            // Grid size, gap, column limit and margins all come from the Battle3DStateParam built
            // in EnterBattle.
            battleManager = new BattleManager(BattleManager.Grid_Width,
                param.gridRows,
                param.gridColumns,
                param.gridCenterGap,
                param.maxColumns,
                param.marginTop,
                param.marginLeft);
            SetCameraPosition(battleManager.WorldCenterX, battleManager.WorldCenterZ);
            AddEventListener();
        }

        private void SetCameraPosition(float centerX, float centerZ)
        {
            Vector3 position = MainCamera.position;
            // Only x follows the engine's centre; y and z keep the camera's current values.
            CenterCameraPosition = new Vector3(centerX, position.y, position.z);
        }

        private void RemoveBattleEngine()
        {
            if (battleManager != null)
            {
                // Listeners are removed while the manager is still referenced, and only then is
                // the reference dropped.
                battleManager.Clear();
                RemoveEventListener();
                battleManager = null;
            }
        }

        /// <summary>
        /// Each subscription here has a matching removal in RemoveEventListener, so keep the two
        /// lists in step.
        /// </summary>
        private void AddEventListener()
        {
            battleManager.OnStart += OnStart;
            battleManager.OnFinish += OnFinish;
            battleManager.OnJumpToEnd += OnJumpToEnd;
            battleManager.OnAddWarrior += OnAddWarrior;
            battleManager.OnFreezingStart += OnFreezingStart;
            battleManager.OnFreezingEnd += OnFreezingEnd;
        }

        private void RemoveEventListener()
        {
            battleManager.OnStart -= OnStart;
            battleManager.OnFinish -= OnFinish;
            battleManager.OnJumpToEnd -= OnJumpToEnd;
            battleManager.OnAddWarrior -= OnAddWarrior;
            battleManager.OnFreezingStart -= OnFreezingStart;
            battleManager.OnFreezingEnd -= OnFreezingEnd;
        }

        // 战斗System回调开始停顿
        private void OnFreezingStart()
        {
            NotifyFreezing(true);
        }

        // Magica回调战斗结束停顿
        private void OnFreezingEnd()
        {
            NotifyFreezing(false);
        }

        private void NotifyFreezing(bool freeze)
        {
            // Setting IsFreezing drops the time scale to 1 for the freeze and restores the
            // speed-based scale afterwards. Effects, and each warrior's effect component, are
            // frozen or released alongside it.
            IsFreezing = freeze;
            App.Game.EffectMgr.FreezingAll(freeze);
            // 停止他人角色动画
            List<LogicObj> characters = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_WARRIOR);
            foreach (LogicObj chara in characters)
            {
                EffectComp effect = chara.GetComp(LogicObj.ComponentType.EFFECT) as EffectComp;
                if (effect != null)
                {
                    effect.FreezingInvoke(freeze);
                }
            }
        }

        /// <summary>
        /// 清除所有的临时单位
        /// </summary>
        private void ClearAllTempWarriors()
        {
            App.Game.LogicSceneMgr.DestroyLogicObjsByType(LogicObjType.BATTLE_CHARACTER);
        }
        #endregion

        #region LogicObj
        // Magica
        private void OnStart()
        {
            // Temporary BATTLE_CHARACTER objects still in the scene are removed, and input
            // switches to observation.
            this.ClearAllTempWarriors();
            App.Game.LogicSceneMgr.OperationMgr = new BattleObserveOperationMgr();

            IsBattleEngineRunning = true;
            IsSurrender = false;
            Time.timeScale = 1.2f;
        }

        // Magica
        private void OnFinish()
        {
            // A skipped fight clears weapon objects and pending start effects before results are
            // handled; the skip flag is then reset for the next fight.
            if (IsSkippingBattle)
            {
                this.ClearWeapons();
                this.TryCancelLaunchedStartEffects();
            }
            IsSkippingBattle = false;
            // The playback is saved before any branch, so both the result handling and a later
            // Replay use it.
            PlaybackData playback = this.SavePlayBack();

            UI.GUIFrame GCForWaitiingFrame = App.Game.GUIFrameMgr.GetFrame(GUIFrameId.BattleMainFrame);
            GCForWaitiingFrame.CallWapperFunction("FinishBattle", battleManager.Result.IsLeftWin);
            // There are three outcomes. A first fight without a surrender hands the result to the
            // type state. A surrender goes idle and quits on the next frame without reaching
            // eResult. A replay shows the playback end UI.
            if (firstFight && !IsSurrender)
            {
                BattleState.OnBattleFinish(playback, battleManager);
            }
            else
            {
                if (IsSurrender)
                {
                    BattleResultMessageBack = false;
                    IsBattleEngineRunning = false;
                    eState = EBattleState.eIdle;

                    // 下一帧退出战斗
                    TimingExtension.ExecuteNextFrame(this, BattleQuit);
                    return;
                }
                GCForWaitiingFrame.CallWapperFunction("ShowPlayBackEndUI", null);
                BattleResultMessageBack = false;
            }
            EmbattleOperation.cameraMoveType = EBattleCameraMoveType.eNone;
            eState = EBattleState.eResult;

            // The coroutine waits on the type state's coroutine only when this was a first fight.
            StartCoroutine(BattleFinishLaterHandle());
        }

        public void SetBattleStateToIdle()
        {
            // The running flag is cleared before the speed reset, so the setter restores a time
            // scale of 1.
            IsBattleEngineRunning = false;
            CurrentBattleSpeed = 1;
            eState = EBattleState.eIdle;
        }

        public void ResetBattleCamera()
        {
            battleSceneController.ResetBattleCamera();
        }

        public void ShowBattleResult()
        {
            // The end movie plays only when PrepareInstanceData found one and the left side won;
            // otherwise the result frame opens directly.
            if (endScenarioConfig != null && battleManager.Result.IsLeftWin)
            {
                LaunchEndMovie();
            }
            else
            {
                OnEndMovieOver();
            }
        }

        IEnumerator BattleFinishLaterHandle()
        {
            if (firstFight)
            {
                yield return StartCoroutine(BattleState.BattleFinishLaterCoroutine());
            }
        }

        public void ShowKOAnimation(bool flag)
        {
            BattleMainFrame.Instance.CallWapperFunction("ShowKOAnime", flag);
        }

        private void ClearWeapons()
        {
            // Removes every logic object of type 301.
            App.Game.LogicSceneMgr.DestroyLogicObjsByType(301);
        }

        /// <summary>
        /// 尝试使用先前生成的单位模型排兵布阵
        /// 优化切换时间，减少掉帧
        /// </summary>
        /// <param name="warrior"></param>
        /// <param name="logicObj"></param>
        /// <returns></returns>
        private bool TryToCreateWarriorByOldRes(LBE.Warrior warrior, out LogicObj logicObj)
        {
            // 先从池中取
            logicObj = App.Game.LogicSceneMgr.FindLogicObj(LogicObjType.BATTLE_CHARACTER, obj =>
            {
                CharacterDataComp comp = obj.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                return comp != null && comp.isLeftSide == warrior.IsShowingLeft && comp.LeftGrid == warrior.InitialLeftGrid && comp.TopGrid == warrior.InitialTopGrid;
            });
            // A match needs the same side and the same initial grid as the engine warrior. A match
            // whose model has not loaded yet is not reused, so OnAddWarrior creates a new object
            // instead.
            if (logicObj != null && logicObj.Go != null)
            {
                // The model is detached from any parent before it is converted.
                logicObj.Go.transform.parent = null;
                LogicObjFactory.CreateWarroirByTempWarroir(logicObj, warrior);
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// 创建临时的战斗佣兵，篡改战术时使用
        /// </summary>
        /// <param name="info"></param>
        /// <param name="isLeft"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public LogicObj CreateTempWarrior(LBE.Data.WarriorInfo info, bool isLeft = false, System.Action<LBE.Data.WarriorInfo, LogicObj> callback = null)
        {
            // 先从池中取
            LogicObj logicObj = App.Game.LogicSceneMgr.FindLogicObj(LogicObjType.BATTLE_CHARACTER, obj =>
            {
                // Reuse rule: a character already at the same side and grid is returned as it is,
                // without being reinitialised and without the callback running.
                CharacterDataComp comp = obj.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                return comp != null && comp.isLeftSide == isLeft && comp.LeftGrid == info.leftGrid && comp.TopGrid == info.topGrid;
            });
            if (logicObj == null)
            {
                config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(info.Config.type);
                // Right-side models take OpponentGender; left-side ones take the user's own sex.
                int gender = OpponentGender;
                if (isLeft)
                {
                    gender = App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sex;
                }
                logicObj = LogicObjFactory.CreateTempWarroir(SysUtil.GenId(), conf, isLeft, gender);
                CharacterDataComp comp = logicObj.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                comp.Initiate((int)info.Type, info.source, info.level,
                    info.leftGrid, info.topGrid, false, isLeft);
                logicObj.AddOnLoaded(delegate(GameObject go)
                {
                    // Each side faces the other: +90 degrees about the up axis for the left, -90
                    // for the right. Right-side models whose config has mirror set to 1 are
                    // flipped on x, with the y scale used for all three axes.
                    logicObj.Go.transform.Rotate(Vector3.up, isLeft ? 90 : -90);
                    if (conf.mirror == 1 && !isLeft)
                    {
                        float scaleY = logicObj.Go.transform.localScale.y;
                        logicObj.Go.transform.localScale = new Vector3(-scaleY, scaleY, scaleY);
                    }
                    // Placement uses the side's board origin plus GetPositionOffset; callers'
                    // callbacks run afterwards and may shift the model.
                    Vector3 pos = isLeft ? DataSysBattleGrid.boardZeroPosition : DataSysBattleGrid.enemyBoardZeroPosition;
                    pos += GetPositionOffset(info, isLeft);
                    logicObj.Go.transform.position = pos;
                    if (callback != null)
                    {
                        callback(info, logicObj);
                    }
                });
            }
            return logicObj;
        }

        public static Vector3 GetPositionOffset(LBE.Data.WarriorInfo info, bool isLeft)
        {
            return GetPositionOffset(info.leftGrid, info.topGrid, info.WidthGrid, info.HeightGrid, isLeft);
        }

        /// <summary>
        /// Grids count outward from each side's board origin: the left side runs toward -x, the
        /// right toward +x, and rows toward -z. The second term centres the unit on its w by h
        /// footprint. In units of Grid_Width, a 1 by 1 unit at left 0, top 0 gives (-0.5, 0, -0.5)
        /// on the left and (0.5, 0, -0.5) on the right.
        /// </summary>
        public static Vector3 GetPositionOffset(float left, float top, float w, float h, bool isLeft)
        {
            if (isLeft)
            {
                return new Vector3(-(left + 1), 0, -top) * BattleManager.Grid_Width +
                    new Vector3(w, 0, -h) * 0.5f * BattleManager.Grid_Width;
            }
            else
            {
                return new Vector3(left, 0, -top) * BattleManager.Grid_Width +
                    new Vector3(w, 0, -h) * 0.5f * BattleManager.Grid_Width;
            }
        }

        /// <summary>
        /// 主要是为了处理 revert show.
        /// </summary>
        /// <param name="warrior"></param>
        /// <returns></returns>
        public bool WarriorIsLeftSide(LBE.Warrior warrior)
        {
            // True exactly when IsShowingLeft differs from the manager's IsRevertShow, so a
            // reverted show swaps the two sides.
            if ((!battleManager.IsRevertShow && warrior.IsShowingLeft) ||
                (battleManager.IsRevertShow && !warrior.IsShowingLeft))
            {
                return true;
            }
            return false;
        }

        private void OnAddWarrior(LBE.Warrior warrior)
        {
            // The type state sees every warrior, walls included; only non-wall warriors get a
            // logic object.
            this.BattleState.ShowBossHPBarDynamic(warrior);

            if (!warrior.IsWall)
            {
                LogicObj lo;
                // 尝试从池中获取
                if (!TryToCreateWarriorByOldRes(warrior, out lo))
                {
                    int gender = OpponentGender;
                    if (warrior.IsShowingLeft)
                    {
                        gender = App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sex;
                    }
                    lo = LogicObjFactory.CreateWarroir(SysUtil.GenId(), warrior, gender);
                }

                // The death event of each created or reused warrior is forwarded to the battle
                // main frame.
                if (lo != null)
                {
                    WarriorComp comp = lo.GetComp<WarriorComp>(LogicObj.ComponentType.WARRIOR);
                    if (comp != null)
                    {
                        comp.OnWarriorDead += UI.BattleMainFrame.Instance.OnWarriorDead;
                    }
                    
                }
            }
        }
        #endregion

        /// <summary>
        /// Magica
        ///  各种skip都聚到了战斗引擎
        /// </summary>
        private void UpdateBattleEngine()
        {
            // Does nothing before InitBattleEngine or after RemoveBattleEngine. A pause stops
            // engine time but not the skip-button check.
            if (battleManager == null)
                return;
            if (!PauseBattle)
                battleManager.Update(Time.deltaTime);
            ShowSkip();
        }
        public void ShowSkip()
        {
            // The skip button appears once per fight, after a third of Skip_After_Frames; with
            // 900, for example, it shows once FrameCount passes 300. StartFight clears skipShown,
            // and a skip already in progress suppresses the button.
            if (!isSkipToEnd && !skipShown && battleManager.FrameCount > BattleManager.Skip_After_Frames / 3)
            {
                App.Game.GUIFrameMgr.GetFrame(GUIFrameId.BattleMainFrame).CallWapperFunction("ShowSkipButton", null);
                skipShown = true;
            }
		}

        // Magica
        private void OnJumpToEnd()
        {
            // Stores the playback reached by the jump as resultPlaybackData.
            this.SavePlayBack();
        }

        #region Logic Skip
        private void TryCancelLaunchedStartEffects()
        {
            List<LogicObj> characters = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_WARRIOR);
            foreach (LogicObj chara in characters)
            {
                EffectComp effect = chara.GetComp(LogicObj.ComponentType.EFFECT) as EffectComp;
                effect.TryCancelLaunchedStartEffects();
            }
        }
        private void ClearAllBuffEffects()
        {
            List<LogicObj> characters = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_WARRIOR);
            foreach (LogicObj chara in characters)
            {
                EffectComp effect = chara.GetComp(LogicObj.ComponentType.EFFECT) as EffectComp;
                effect.DestroyAllEffectEffects();
            }
        }

        public void BattleSkip()
        {
            // Update and ShowSkip read isSkipToEnd, and OnFinish reads IsSkippingBattle. Outside
            // battle reports, the left side is switched to auto spells before the engine runs to
            // the end, and the playback is saved afterwards.
            isSkipToEnd = true;
            ClearAllBuffEffects();
            IsSkippingBattle = true;
            if (CurrentBattleType != EBattleType.eBattleReport)
            {
                AutoSpellLeftSide(true);
            }
            battleManager.UpdateToEnd();
            OnJumpToEnd();
        }

        #endregion

        public void WarriorRunToTherePosition()
        {
            // The formation board is removed when the units move out; during a replay, the type
            // state's movement step is skipped.
            DestroyGameBoard();
            if (!IsPlayingPlayBack)
            {
                this.BattleState.WarriorRunToTherePosition();
            }
        }

        public void OnFightPress()
        {
            // Guide colliders are disabled here and re-enabled in StartFight, in both cases only
            // outside PvP.
            this.BattleState.OnFight();
            if(!this.BattleState.IsPvPState())
            {
                Guide.GuideManager.Instance().DisableOtherColliders();
            }
        }

        private void StartFight()
        {
            // Returns without doing anything if the engine is not ready, leaving the state in
            // preparation.
            if (!battleManager.IsReady)
            {
                return;
            }

            // The constraints created in LoadPlayback are attached to the left army before the
            // fight starts.
            battleManager.LeftArmy.ArmyInfo.ConstrainChecker = constrains;
            if (!this.BattleState.IsPvPState())
            {
                Guide.GuideManager.Instance().EnableColliders();
            }
            battleManager.Fight();
            eState = EBattleState.eFighting;
            skipShown = false;
            // An auto-skip goes straight to the end instead of showing the battle UI.
            if (AutoSkipThisBattle)
            {
                 BattleSkip();
            }
            else
            {
                BattleMainFrame.Instance.CallWapperFunction("StartBattle", null);
                BattleMainFrame.Instance.CallWapperFunction("SetVisible", true);
            }
            EliteInstanceInfoFrame.Instance.Reset();
           
            // Voice clips for every left-army warrior config are unloaded once the fight starts.
            this.UnloadHeroVoiceRes(battleManager.LeftArmy.ArmyInfo.AllWarriors);
        }

        private void UnloadHeroVoiceRes(List<LBE.Data.WarriorInfo> warriorInfos )
        {
            foreach (LBE.Data.WarriorInfo warriorInfo in warriorInfos)
            {
                config.PBWarriorItemConf heroCure = App.Game.ConfigureMgr.GetWarriorConf(warriorInfo.Config.type);
                if (heroCure != null)
                {
                    if (heroCure.voice.Count > 0)
                    {
                        foreach (string str in heroCure.voice) 
                        {
                            App.SoundMgr.UnloadSound(str);
                        }
                    }
                }
            }
        }
        public void FinishBattle(bool leftWin)
        {
            battleManager.Finish(leftWin, false);
        }

        public void DefaultPrepareBattle(BattleMode mode = BattleMode.PVE)
        {
            // Needs leftArmyInfo and rightArmyInfo, which StartInstanceFight builds.
            battleManager.PrepareFight(leftArmyInfo, rightArmyInfo, mode);
        }

        public void PrepareBattle(LBE.Data.ArmyInfo left, LBE.Data.ArmyInfo right, BattleMode mode = BattleMode.PVE)
        {
            battleManager.PrepareFight(left, right, mode);
        }

        public void PrepareReplay(Playback playback, bool revertShow)
        {
            battleManager.PrepareReplay(playback, revertShow);
        }

        private static void PrintLog()
        {
            // Logs, as one warning, how many loaded objects exist for each listed Unity type.
            // Resources.FindObjectsOfTypeAll also counts assets that are not in the scene.
            var sb = new StringBuilder();
            sb.AppendLine("All " + Resources.FindObjectsOfTypeAll(typeof(UnityEngine.Object)).Length);
            sb.AppendLine("Componens " + Resources.FindObjectsOfTypeAll(typeof(Component)).Length);
            sb.AppendLine("Behaviours " + Resources.FindObjectsOfTypeAll(typeof(Behaviour)).Length);
            sb.AppendLine("AssetBundles " + Resources.FindObjectsOfTypeAll(typeof(AssetBundle)).Length);
            sb.AppendLine("Fonts " + Resources.FindObjectsOfTypeAll(typeof(Font)).Length);
            sb.AppendLine("Textures " + Resources.FindObjectsOfTypeAll(typeof(Texture)).Length);
            sb.AppendLine("AudioClips " + Resources.FindObjectsOfTypeAll(typeof(AudioClip)).Length);
            sb.AppendLine("Meshes " + Resources.FindObjectsOfTypeAll(typeof(Mesh)).Length);
            sb.AppendLine("Materials " + Resources.FindObjectsOfTypeAll(typeof(Material)).Length);
            sb.AppendLine("Shaders " + Resources.FindObjectsOfTypeAll(typeof(Shader)).Length);
            sb.AppendLine("GameObjects " + Resources.FindObjectsOfTypeAll(typeof(GameObject)).Length);
            sb.AppendLine("Rigidbodys " + Resources.FindObjectsOfTypeAll(typeof(Rigidbody)).Length);
            sb.AppendLine("Renderers " + Resources.FindObjectsOfTypeAll(typeof(Renderer)).Length);
            sb.AppendLine("Colliders " + Resources.FindObjectsOfTypeAll(typeof(Collider)).Length);
            sb.AppendLine("ParticleEmitters " + Resources.FindObjectsOfTypeAll(typeof(ParticleEmitter)).Length);
            sb.AppendLine("TextAssets " + Resources.FindObjectsOfTypeAll(typeof(TextAsset)).Length);
            Logger.LogWarning(sb);
        }

        public void DefaultPrepareReplay()
        {
            // The stored playback is consumed: afterwards LoadLeftArmyFormation, GetEnemyFightCap
            // and PrepareRestartBattle see none.
            PrepareReplay(playbackData, false);
            playbackData = null;
        }

        public void PrepareReplay(PlaybackData playbackData, bool revertShow = false)
        {
            // A null playback leaves the engine untouched.
            if (playbackData != null)
            {
                Playback playback = PlaybackUtils.Decode(playbackData);
                PrepareReplay(playback, revertShow);
            }
        }

        public TechSegment[] GetCurrEliteInstanceEnemySegments()
        {
            TechSegment techSegment = null;
            // A revision of 0 means no change, and when both are 0 no segment is made and null is
            // returned. An attack revision feeds both apScale and attackScale for all targets.
            float atkRevise = CurrEliteInstanceConfig.RevisionAtk;
            float hpRevise = CurrEliteInstanceConfig.RevisionHP;
            if (atkRevise != 0 || hpRevise != 0)
            {
                TechInfo techInfo = new TechInfo();
                techSegment = new TechSegment(techInfo);
                if (atkRevise != 0)
                {
                    techInfo.Delta(new TechItem(LBE.Data.TechTarget.All, AbilityType.apScale, atkRevise));
                    techInfo.Delta(new TechItem(LBE.Data.TechTarget.All, AbilityType.attackScale, atkRevise));
                }
                if(hpRevise != 0)
                {
                    techInfo.Delta(new TechItem(LBE.Data.TechTarget.All, AbilityType.hpScale, hpRevise));
                }
                return new TechSegment[]{techSegment};
            }
            return null;
        }
        /// <summary>
        /// 获取我方战力
        /// </summary>
        /// <returns></returns>
        public int GetMyCurrentFightCap()
        {
            // Collects the same heroes as LoadLeftArmyFormation, but starts from an army that
            // already carries all tech segments, so the computed power includes them; unknown
            // heroes are left out.
            DataSystem.DataSysWarrior warriorMgr = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
            LBE.Data.ArmyInfo armyInfo = GameLogicUtil.GetEmptyArmyInfoWithAllTechSegments();
            List<LogicObj> lo = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_CHARACTER);
            foreach (LogicObj item in lo)
            {
                CharacterDataComp comp = item.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                if (comp != null && comp.isLeftSide)
                {
                    view.PBViewHero viewHero = warriorMgr.GetHero(comp.ServerId);
                    if (viewHero != null)
                    {
                        HeroInfo heorData = GameLogicUtil.CreateHeroInfo(viewHero, -1, -1);
                        armyInfo.AddWarrior(heorData);
                    }
                }
            }
            return (int)PowerRankManager.Instance.Compute(armyInfo);
        }
        /// <summary>
        /// 获取敌方战力
        /// </summary>
        /// <returns></returns>
        public int GetEnemyFightCap()
        {
            // Returns 0 when there is no playback or when it has no right army.
            if (playbackData != null)
            {
                if (playbackData.rightArmyData != null)
                {
                    LBE.Data.ArmyInfo armyInfo = new LBE.Data.ArmyInfo();
                    armyInfo.Initiate(PlaybackElem.ToIntsInts(playbackData.rightArmyData.ToArray()), playbackData.versionId);
                    return (int)PowerRankManager.Instance.Compute(armyInfo);
                }
            }
            return 0;
        }

        /// <summary>
        /// 副本战斗（PVE）
        /// </summary>
        public void StartInstanceFight()
        {   
            // Low-performance devices drop unused assets and force a garbage collection before the
            // fight is built.
            if (DeviceUtil.IsLowPerformanceDevice())
            {
                Resources.UnloadUnusedAssets();
                System.GC.Collect();
            }

#region 右边的军队
            // Requires playbackData with both left and right army data; both armies are decoded
            // with the playback's version id.
            rightArmyInfo = new LBE.Data.ArmyInfo();
            rightArmyInfo.Initiate(PlaybackElem.ToIntsInts(playbackData.rightArmyData.ToArray()), playbackData.versionId);

            if (CurrentBattleType == EBattleType.eInstance)
            {
                // battleMaxLen becomes the largest x of any right-side unit position minus 2.5;
                // units ending at x 20 and 26, for example, give 23.5. OnBattleOBCameraUpdate
                // divides by this value.
                battleMaxLen = 0f;
                foreach (LBE.Data.WarriorInfo info in rightArmyInfo.AllWarriors)
                {
                    Vector3 pos = DataSysBattleGrid.enemyBoardZeroPosition;
                    pos += GetPositionOffset(info, false);
                    battleMaxLen = Mathf.Max(pos.x, battleMaxLen);

                }
                battleMaxLen -= 2.5f;// 战士左右的侧身 半身像偏差。
            }
#endregion

            DataSysWarrior warriorMgr = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
            DataSysUser userData = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;

#region 左边的军队 左边有service.
            leftArmyInfo = new LBE.Data.ArmyInfo();
            leftArmyInfo.Initiate(PlaybackElem.ToIntsInts(playbackData.leftArmyData.ToArray()), playbackData.versionId);
            GameLogicUtil.SetArmyInfoWithAllTechSegments(ref leftArmyInfo);   // 即便不是pvp也需要洗白所有信息
#endregion
            this.BattleState.CompleteRightArmyInfo(rightArmyInfo);
            // The static result lists are emptied before being refilled, so they describe only
            // this fight.
            DataSysPlayBackData.fightHeros.Clear();
            BattleResultFrame.carriedHeros.Clear();
            BattleResultFrame.rewards.Clear();
            List<LogicObj> lo = App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_CHARACTER);
            foreach (LogicObj item in lo)
            {
                CharacterDataComp comp = item.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                if (comp != null && comp.isMyArmy)
                {
                    view.PBViewHero viewHero = warriorMgr.GetHero(comp.ServerId);
                    if (viewHero != null)
                    {
                        // fightHeros gets four entries per hero in a fixed order: server id, type,
                        // left grid, top grid. Anything reading it has to step through in fours.
                        DataSysPlayBackData.fightHeros.Add(comp.ServerId);
                        DataSysPlayBackData.fightHeros.Add(comp.Type);
                        DataSysPlayBackData.fightHeros.Add((int)comp.LeftGrid);
                        DataSysPlayBackData.fightHeros.Add((int)comp.TopGrid);
                        HeroInfo heorData = GameLogicUtil.CreateHeroInfo(viewHero, (int)comp.LeftGrid, (int)comp.TopGrid);
                        this.BattleState.CompleteLeftArmyHeroInfo(heorData);
                        leftArmyInfo.AddWarrior(heorData);
                        BattleResultFrame.carriedHeros.Add(comp.ServerId);
                    }
                }
            }

            if (leftArmyInfo != null && rightArmyInfo != null)
            {
                BeginBattlePre();
            }
        }

        public void BeginBattlePre()
        {
            // Moves the units out, then centres the camera; the fight starts in BeginBattleLater
            // when that move completes.
            WarriorRunToTherePosition();
            CameraMoveTo(EBattleCameraMoveType.eNormal, true, BeginBattleLater);
        }

        private void CreateCacher(HashSet<config.PBWarriorItemConf> confs)
        {
            if(UI.BattleMainFrame.Instance.IsActive)
            {
                UI.BattleMainFrame.Instance.CallWapperFunction("SetVisible", false);
            }
            // Two completions are expected per distinct config, so 3 configs need 6 CachedOneAsset
            // events. With no configs, CacheOneAsset is called directly: the count rises to 1,
            // which is not below 0, so readiness is still signalled.
            totalNeededCacheNum = confs.Count * 2;
            if (totalNeededCacheNum == 0)
                CacheOneAsset(null);
            foreach (config.PBWarriorItemConf conf in confs)
            {
                new CharacterCacher(conf.model, conf.texture);
            }
        }

        public void Replay()
        {
            // Runs the playback saved by SavePlayBack after the last fight.
            PlayPlayback(resultPlaybackData, true);
        }

        public void PlayPlayback(PlaybackData playback, bool startPlay = true)
        {
            bool revert = isRevertShow;
            UI.GUIFrame frame = App.Game.GUIFrameMgr.GetFrame(GUIFrameId.BattleMainFrame);
            if (!App.Game.GUIFrameMgr.IsActive(GUIFrameId.BattleMainFrame))
            {
                App.Game.GUIFrameMgr.Active(GUIFrameId.BattleMainFrame);
            }

            battleSceneController.Reset();

            // A replay is not a first fight, so OnFinish shows the playback end UI instead of
            // handing results to the type state.
            firstFight = false;
            IsPlayingPlayBack = true;
            resultPlaybackData = playback;
            // Scene logic objects are cleared before the decoded playback is prepared.
            App.Game.LogicSceneMgr.Clear();
            PrepareReplay(resultPlaybackData, revert);
            if (startPlay)
            {
                App.SoundMgr.PlayBkMusic(MusicResources.fight);
                BeginBattlePre();
            }
            else
            {
                // Without startPlay, only the end-of-playback UI is shown and no fight runs.
                frame.CallWapperFunction("HideUI", null);

                frame.CallWapperFunction("ShowPlayBackEndUI", null);
            }
        }

        public void CachePlaybackAsset(PlaybackData playbackData)
        {
            // Unlike CacheCharacterAsset, this gathers only the playback's armies, and it clears
            // the pools and prewarms afterwards.
            LoadPlayback(playbackData);
            HashSet<config.PBWarriorItemConf> confs = new HashSet<config.PBWarriorItemConf>();
            GatherArmy(playbackData, confs);
            CreateCacher(confs);
            Prewarm();
        }

        /// <summary>
        /// 缓存角色资源
        /// </summary>
        /// <param name="playbackData"></param>
        public void CacheCharacterAsset(PlaybackData playbackData)
        {
            LoadPlayback(playbackData);
            HashSet<config.PBWarriorItemConf> confs = new HashSet<config.PBWarriorItemConf>();
            // The HashSet keeps each config only once, so a unit type that is both carried and in
            // the playback is cached once.
            GatherAvailableWarriors(ref confs);
            GatherArmy(playbackData, confs);
            CreateCacher(confs);
        }

        private void LoadPlayback(PlaybackData playbackData)
        {
            this.playbackData = playbackData;
            // Readiness and the counter are reset before any cacher is created, so completions for
            // this load count from zero.
            AllResReady = false;
            currentCacheNum = 0;
            OpponentGender = this.BattleState.GetOpponentGender() ;
            Logger.LogYellow("check battle state gender " + OpponentGender);
            constrains = this.BattleState.CreateConstrains();
            // With no playback, the formation is launched at once. Otherwise the type state loads
            // the playback, and AllResReadyNotify hands over once caching finishes.
            if (playbackData == null)
            {
                //在这里读阵型
                Launch(playbackData);
                return;
            }
            this.BattleState.LoadPlayback(playbackData);
        }

        /// <summary>
        /// 收集我当前可以用的兵种
        /// 用于预加载资源
        /// </summary>
        /// <returns></returns>
        private static void GatherAvailableWarriors(ref HashSet<config.PBWarriorItemConf> confs)
        {
            DataSysWarrior warriorMgr = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR);
            // Carried ids with no hero record are skipped.
            foreach (long id in warriorMgr.CarryedHeros)
            {
                view.PBViewHero viewHero = warriorMgr.GetHero(id);
                if (viewHero != null)
                {
                    confs.Add(viewHero.GetConf());
                }
            }
        }

        /// <summary>
        /// 收集所有兵种模型
        /// 预加载
        /// </summary>
        /// <param name="playbackData"></param>
        private static void GatherArmy(PlaybackData playbackData, HashSet<config.PBWarriorItemConf> confs)
        {
            if (playbackData != null)
            {
                GatherArmy(playbackData.leftArmyData, playbackData.versionId, confs);
                GatherArmy(playbackData.rightArmyData, playbackData.versionId, confs);
            }
        }

        private static void GatherArmy(List<int> armyData, int versionId, HashSet<config.PBWarriorItemConf> confs)
        {
            // An empty army list adds nothing; walls get no model, so they are not cached, just as
            // CreateArmy skips them.
            if (armyData.Count > 0)
            {
                var temp = new LBE.Data.ArmyInfo();
                temp.Initiate(PlaybackElem.ToIntsInts(armyData.ToArray()), versionId);
                foreach (LBE.Data.WarriorInfo info in temp.AllWarriors)
                {
                    if (info.IsWall) continue;
                    config.PBWarriorItemConf conf = App.Game.ConfigureMgr.GetWarriorConf(info.Type);
                    confs.Add(conf);
                }
            }
        }

        private static LBE.Data.ArmyInfo FetchArmyInfo(PlaybackData playbackData, bool left)
        {
            if (playbackData == null)
            {
                return null;
            }

            var temp = new LBE.Data.ArmyInfo();
            if (left)
            {
                temp.Initiate(PlaybackElem.ToIntsInts(playbackData.leftArmyData.ToArray()), playbackData.versionId);
            }
            else
            {
                temp.Initiate(PlaybackElem.ToIntsInts(playbackData.rightArmyData.ToArray()), playbackData.versionId);
            }
            return temp;
        }

        /// <summary>
        /// 预热，消除掉帧现象
        /// </summary>
        private void Prewarm()
        {
            // The sound, effect, weapon and battle pools are cleared and unused assets unloaded
            // before prewarming, so the forced collection frees what the previous battle left
            // behind.
            App.SoundMgr.Clear();
            App.Game.EffectMgr.Clear();
            WeaponsPool.Instance.Clear();
			App.Game.LogicSceneMgr.ClearBattlePool();
            LogicSceneMgr.AvoidMemLeak();
            Resources.UnloadUnusedAssets();
            System.GC.Collect();

            LBE.Data.ArmyInfo p4aArmyInfo = null;
            LBE.Data.ArmyInfo avatarArmyInfo = null;
            if (playbackData != null)
            {
                p4aArmyInfo = FetchArmyInfo(playbackData, true);
                avatarArmyInfo = FetchArmyInfo(playbackData, false);
            }
            // Both arguments are null when there is no playback.
            Assets.Scripts.Battle.BattlePrewarm.Prewarm(p4aArmyInfo, avatarArmyInfo);
        }

        public void CacheOneAsset(LittleEmpire2.GameLogic.GameEvent.Event eve)
        {
            // Events that arrive after readiness are ignored. The call that brings the count to
            // totalNeededCacheNum closes the switching screen and announces readiness.
            if (AllResReady)
                return;
            ++currentCacheNum;
            if (currentCacheNum < totalNeededCacheNum)
                return;
            SwitchingState.CloseSwitchingManually();
            AllResReady = true;
            AllResReadyNotify();
        }

        private void AllResReadyNotify()
        {
            // Without a playback there is nothing for the type state to start, because
            // LoadPlayback has already launched the formation.
            if (playbackData != null)
            {
                this.BattleState.AllResReadyNotify();
            }
        }

        public bool HasInstanceCg()
        {
            return false;
        }


        private PlaybackData SavePlayBack()
        {
            // 目前只保存刚打过的playback
            var resData = PlaybackUtils.Encode(battleManager.GetPlayback());
            // The playback is stamped with the config version currently in use.
            resData.configVersionId = ConfigsManager.Instance.VersionId;
            resultPlaybackData = resData;
            return resultPlaybackData;
        }

        public void CreateArmys(PlaybackData playback)
        {
            if (playback != null)
            {
                CreateArmy(playback.leftArmyData, playback.versionId, true);
                if (!IsPrepareCrusade1v1Battle())
                {
                    CreateArmy(playback.rightArmyData, playback.versionId, false);
                }
            }
        }

        private void CreateArmy(List<int> data, int versionId, bool isLeft)
        {
            // Each non-wall unit becomes a temporary character at its own grid on the given side.
            if (data.Count > 0)
            {
                var temp = new LBE.Data.ArmyInfo();
                temp.Initiate(PlaybackElem.ToIntsInts(data.ToArray()), versionId);
                foreach (LBE.Data.WarriorInfo info in temp.AllWarriors)
                {
                    if (info.IsWall) continue;
                    CreateTempWarrior(info, isLeft);
                }
            }
        }

        public bool HaveMyWarriorInBattleField()
        {
            return App.Game.LogicSceneMgr.FindLogicObj(LogicObjType.BATTLE_CHARACTER, logicObj =>
            {
                CharacterDataComp comp = logicObj.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                // True as soon as any left-side character exists.
                return comp.isLeftSide;
            }) != null;
        }

        public void AutoFormation()
        {
            // Works only while the embattle operation is active; after OnStart switches to
            // observation, it does nothing.
            EmbattleOperation embattleOp = App.Game.LogicSceneMgr.OperationMgr as EmbattleOperation;
            if (embattleOp != null)
            {
                embattleOp.AutoFormation();
            }
        }

        #region attributes
        private BattleSceneController battleSceneController;
        private GameObject Board;
        /// <summary>
        /// The playback the battle was entered with; DefaultPrepareReplay and Exit clear it.
        /// </summary>
        private PlaybackData playbackData;
        /// <summary>
        /// The playback produced by the last fight, or the one set by PlayPlayback; Replay runs it.
        /// </summary>
        private PlaybackData resultPlaybackData;
        private BattleManager battleManager;
        private Transform MainCamera;
        private Transform freezeCamera;
        /// <summary>
        /// Target of the eNormal camera move, set in InitBattleEngine.
        /// </summary>
        private Vector3 CenterCameraPosition;

        private LBE.Data.ArmyInfo leftArmyInfo;
        private LBE.Data.ArmyInfo rightArmyInfo;

        /// <summary>
        /// Cache counters compared by CacheOneAsset: CreateCacher sets the total and LoadPlayback
        /// resets the count.
        /// </summary>
        private int totalNeededCacheNum;
        private int currentCacheNum;

        private bool isViewMyArmy = false;
        private BattleConstrains constrains;

        /// <summary>
        /// isSkipToEnd is set by BattleSkip and consumed by Update for PvP fights; skipShown limits
        /// the skip button to one showing per fight.
        /// </summary>
        private bool isSkipToEnd;
        private bool skipShown;

        /// <summary>
        /// -1 means no timeout is saved; Enter overwrites it only when the screen was not already
        /// at -1.
        /// </summary>
        private int originSleepTimeout = -1;
        #endregion
    }
}
