namespace LittleEmpire2
{
    using LittleEmpire2.Base.InputManager;
    using LittleEmpire2.Base.NetWork;
    using LittleEmpire2.Base.NewbieGuide;
    using LittleEmpire2.Base.ResMgr;
    using LittleEmpire2.Base.Sound;
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.GameEvent;
    using LittleEmpire2.GameLogic.GameState;
    using LittleEmpire2.GameLogic.UI;
    using System;
    using UnityEngine;

    /// <summary>
    /// The start object of the boot scene. Awake builds the services and the game managers, Start
    /// asks for the server list and then enters the bundle download state; every frame is handed
    /// on to the input, the state machine and the camera.
    /// </summary>
    public class App : MonoBehaviour
    {
        public static App Main { get; private set; }

        public static GameObject MainGo { get; private set; }

        /// <summary>
        /// Null once the object is destroyed, so OnDestroy handlers can tell shutdown apart.
        /// </summary>
        public static App Instance { get; private set; }

        public static SoundMgr SoundMgr { get; private set; }

        public static ResourceMgr ResourceMgr { get; private set; }

        public static InputMgr InputMgr { get; private set; }

        public static HttpMgr HttpMgr
        {
            get
            {
                return HttpMgr.Instance;
            }
        }

        public static HttpManager HttpManager
        {
            get
            {
                return HttpManager.Instance;
            }
        }

        public static BundleChecksumMgr BundleChecksumMgr { get; private set; }

        private void Awake()
        {
            Instance = this;
            Main = this;
            MainGo = base.gameObject;
            UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
            SoundMgr = new SoundMgr();
            ResourceMgr = new ResourceMgr();
            InputMgr = new InputMgr();
            BundleChecksumMgr = new BundleChecksumMgr();
            // The managers are built in this order; GameStateMgr creates the states, which use the
            // managers only once entered.
            Game.EventMgr = new EventMgr();
            Game.ConfigureMgr = new ConfigureMgr();
            Game.DataSysMgr = new DataSysMgr();
            Game.GUIFrameMgr = new GUIFrameMgr();
            Game.LogicSceneMgr = new LogicSceneMgr();
            Game.GameStateMgr = new GameStateMgr();
            Game.EffectMgr = new EffectMgr();
            Game.NewbieGuideMgr = new NewbieGuideMgr();
        }

        /// <summary>
        /// BundleDownLoadState reads the cached server list, so the state machine starts only once
        /// the first server-list request has been answered.
        /// </summary>
        private void Start()
        {
            ChannelLoginController.RequestServerList(delegate {
                Game.GameStateMgr.SwitchTo(GameStateID.ST_BUNDLEDOWNLOAD, new BundleDownLoadStateParam(), true, false);
            });
        }

        private void Update()
        {
            InputMgr.Update();
            Game.EventMgr.Update();
            Game.GameStateMgr.Update();
        }

        private void OnGUI()
        {
            Game.GameStateMgr.OnGUI();
        }

        private void LateUpdate()
        {
            Game.LogicSceneMgr.Camera.LateUpdate();
        }

        private void OnDestroy()
        {
            Instance = null;
        }

        /// <summary>
        /// Frees what the last battle left behind.
        /// </summary>
        public static void Clean()
        {
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }

        public static class Game
        {
            public static EventMgr EventMgr { get; internal set; }

            public static ConfigureMgr ConfigureMgr { get; internal set; }

            public static DataSysMgr DataSysMgr { get; internal set; }

            public static GUIFrameMgr GUIFrameMgr { get; internal set; }

            public static LogicSceneMgr LogicSceneMgr { get; internal set; }

            public static GameStateMgr GameStateMgr { get; internal set; }

            public static EffectMgr EffectMgr { get; internal set; }

            public static NewbieGuideMgr NewbieGuideMgr { get; internal set; }

            /// <summary>
            /// Set at login for a player without a name: HomeState then opens the creation frame
            /// instead of the main UI.
            /// </summary>
            public static bool NeedCg { get; set; }
        }
    }
}
