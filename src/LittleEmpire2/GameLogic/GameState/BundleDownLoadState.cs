/*
 * Prepares the game's data systems and message handlers, shows the download frame and reads the
 * cached server-list response. That response decides whether to clear the bundle cache, supplies
 * the basic and priority checksum texts, and sets the primary and backup bundle URLs. It then
 * either opens the version-update frame or starts downloading. StartDownload asks the checksum
 * manager which bundles need fetching and queues each one on the shared DownloadBehaviour
 * component. Bundles at priority 9 or lower are required and counted by file name; the rest load
 * in the background. Once every required bundle is in, Update waits a moment and BundleLoadOver
 * switches to the login state.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    using LittleEmpire2.Base;
    using LittleEmpire2.Base.ResMgr;
    using LittleEmpire2.Base.Sound;
    using LittleEmpire2.Common;
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.GameEvent;
    using LittleEmpire2.GameLogic.GameEvent.EventData;
    using LittleEmpire2.GameLogic.HttpMsgHandle;
    using LittleEmpire2.GameLogic.HttpMsgSender;
    using LittleEmpire2.GameLogic.NetWork;
    using LittleEmpire2.GameLogic.Resource;
    using LittleEmpire2.GameLogic.UI;
    using LittleEmpire2.Localization;
    using rpc;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using UnityEngine;

    public class BundleDownLoadState : GameState
    {
        /// <summary>
        /// File names of required bundles finished in this run. Because it is a set, a file name
        /// reported twice counts only once toward requiredCount.
        /// </summary>
        private HashSet<string> downloadedBundles = new HashSet<string>();
        private const bool AssetBundlePercheck = true;
        private int downloadChecksumNum;
        /// <summary>
        /// Required-task count reported by the download behaviour for threshold 9. Completion is
        /// reached when downloadedBundles.Count equals it.
        /// </summary>
        private int requiredCount;
        private BundleDownloadFrameWapper downloadWrapper;
        private float timer;
        /// <summary>
        /// Set by the required-bundle callback and read by Update. versionCheckOver gates Update
        /// entirely until StartDownload has run.
        /// </summary>
        private bool downloadOver;
        private bool versionCheckOver;
        public static bool bundlesOver = false;

        public BundleDownLoadState(int id) : base(id)
        {
        }

        /// <summary>
        /// GamePrepare runs first because ParseCachedData can reach BundleLoadOver synchronously,
        /// which reads the local-account data system. The frame is activated before parsing because
        /// StartDownload looks it up.
        /// </summary>
        public override void Enter(GameStateParam param)
        {
            Logger.Log("BundleDownLoad State Begin...");
            this.GamePrepare();
            App.Game.LogicSceneMgr.OperationMgr = null;
            App.Game.GUIFrameMgr.Active(GUIFrameID.BundleDownloadFrame);
            this.ParseCachedData();
        }

        private void ParseCachedData()
        {
            PBGetServerListMessage2 cachedGetServerListMessageRespone = ChannelLoginController.CachedGetServerListMessageRespone;
            // The cache is cleared only when the flag is both specified and true.
            if (cachedGetServerListMessageRespone.response.clearCacheSpecified && cachedGetServerListMessageRespone.response.clearCache)
            {
                Caching.CleanCache();
            }
            string remotePrimaryURL = cachedGetServerListMessageRespone.response.bundleUrl;
            // The backup URL falls back to the primary one unless the response specifies a backup.
            string bundleBackUrl = remotePrimaryURL;
            if (cachedGetServerListMessageRespone.response.backupBundleUrlSpecified)
            {
                bundleBackUrl = cachedGetServerListMessageRespone.response.backupBundleUrl;
            }
            BundleChecksumMgr.BaseChecksum_txt = cachedGetServerListMessageRespone.response.basechecksum;
            Logger.LogCyan(cachedGetServerListMessageRespone.response.basechecksum);
            BundleChecksumMgr.Priority_txt = cachedGetServerListMessageRespone.response.pchecksum;
            Logger.LogCyan(cachedGetServerListMessageRespone.response.pchecksum);
            ResourceMgr.SetRemotePath(remotePrimaryURL, bundleBackUrl);
            // If either upgrade flag is set, the update frame gets the flags, URL and text, and
            // nothing on this path calls StartDownload.
            if (cachedGetServerListMessageRespone.response.needUpgrade || cachedGetServerListMessageRespone.response.mustUpgrade)
            {
                VersionUpdateFrame.mustUpgrade = cachedGetServerListMessageRespone.response.mustUpgrade;
                VersionUpdateFrame.needUpgrade = cachedGetServerListMessageRespone.response.needUpgrade;
                VersionUpdateFrame.url = cachedGetServerListMessageRespone.response.url;
                VersionUpdateFrame.serverText = cachedGetServerListMessageRespone.response.upgradeText;
                App.Game.GUIFrameMgr.Active(GUIFrameID.VersionUpdateFrame);
            }
            else
            {
                this.StartDownload();
            }
        }

        private void GamePrepare()
        {
            GuiAssetRegister.RegisterGuiFrameCommonAssetes();
            DataSysFact.Build(App.Game.DataSysMgr);
            HttpMsgFact.Build(App.HttpMgr.MsgMgr);
        }

        /// <summary>
        /// Sets versionCheckOver so Update begins polling, and resets the completion flag and
        /// timer. Loading the checksums may already call BundleLoadOver when nothing is required;
        /// the wrapper is still started afterwards.
        /// </summary>
        public void StartDownload()
        {
            this.versionCheckOver = true;
            this.downloadOver = false;
            this.timer = 0f;
            this.LoadChecksumAndStartDownloadedIfNecessary();
            // Without the frame no wrapper is stored, so Update and the callbacks skip all
            // progress display.
            BundleDownloadFrame frame = App.Game.GUIFrameMgr.GetFrame(GUIFrameID.BundleDownloadFrame) as BundleDownloadFrame;
            if (frame != null)
            {
                this.downloadWrapper = frame.Root.GetComponent<BundleDownloadFrameWapper>();
                this.downloadWrapper.StartDownloadBaseCheckSum();
            }
        }

        /// <summary>
        /// After completion, the timer must pass 0.01 seconds; at 60 fps one deltaTime (about
        /// 0.0167) is enough. The flag is cleared before BundleLoadOver so it runs only once. Until
        /// then, progress is refreshed every frame.
        /// </summary>
        public override void Update()
        {
            if (this.versionCheckOver)
            {
                if (this.downloadOver)
                {
                    this.timer += Time.deltaTime;
                    if (this.timer > 0.01f)
                    {
                        this.downloadOver = false;
                        this.BundleLoadOver();
                    }
                }
                else if (this.downloadWrapper != null)
                {
                    this.downloadWrapper.SetNowNum(this.downloadedBundles.Count, GetDownloadBehaviour().WholeProcess);
                }
            }
        }

        public override void Exit()
        {
            App.Game.GUIFrameMgr.DeActive(GUIFrameID.BundleDownloadFrame, false);
        }

        /// <summary>
        /// Hands one checksum text to the checksum data of the given module (basic or priority).
        /// </summary>
        private static void LoadChecksum(string txtFile, BundleCheckModule module)
        {
            BundleChecksumData checksumData = App.BundleChecksumMgr.GetChecksumData(module);
            checksumData.SetServerChecksumDic(txtFile);
        }

        private void LoadChecksumAndStartDownloadedIfNecessary()
        {
            LoadChecksum(BundleChecksumMgr.BaseChecksum_txt, BundleCheckModule.eBasic);
            LoadChecksum(BundleChecksumMgr.Priority_txt, BundleCheckModule.ePriority);
            List<ChecksumData> list = App.BundleChecksumMgr.ComputeNeedDownLoadBundles();
            // Both the counter and the shared behaviour's queue are cleared, so a repeated call
            // starts from an empty task list.
            this.downloadedBundles.Clear();
            DownloadBehaviour downloadBehaviour = GetDownloadBehaviour();
            downloadBehaviour.Clear();
            StringBuilder builder = new StringBuilder();
            foreach (ChecksumData data in list)
            {
                // For example, priority 9 is queued as required with the counting callback and
                // both flags true, and its text is added to the frame's summary. Priority 10 loads
                // in the background with both flags false.
                if (data.priority <= 9)
                {
                    builder.Append(data);
                    builder.Append("          ");
                    downloadBehaviour.AddTask(data, new DownLoadTask.OnWWWFileLoaded(this.OnRequiredBundleDownloaded), true, true);
                }
                else
                {
                    downloadBehaviour.AddTask(data, new DownLoadTask.OnWWWFileLoaded(this.OnBundleDownloaded), false, false);
                }
            }
            // The count comes from the behaviour with threshold 9, not from the loop. When it is
            // zero the state moves on at once and the frame never receives totals.
            this.requiredCount = downloadBehaviour.GetRequiredTasksCount(9);
            if (this.requiredCount == 0)
            {
                this.BundleLoadOver();
            }
            else
            {
                BundleDownloadFrame frame = App.Game.GUIFrameMgr.GetFrame(GUIFrameID.BundleDownloadFrame) as BundleDownloadFrame;
                frame.CallWapperFunction("SetTotal", this.requiredCount);
                Logger.Log("Start download new bundles, bunlde number: " + this.requiredCount);
                frame.Root.GetComponent<BundleDownloadFrameWapper>().SetTotalInfo(builder.ToString());
            }
        }

        /// <summary>
        /// Counts by the last URL segment, so ".../a/x.bundle" adds "x.bundle". Completion is
        /// flagged when the count matches requiredCount, then the wrapper shows progress and, once
        /// done, the finish state.
        /// </summary>
        private void OnRequiredBundleDownloaded(WWW www, bool canCache)
        {
            string fileName = Path.GetFileName(www.url);
            Logger.Log("Download required bundle : " + fileName);
            this.downloadedBundles.Add(fileName);
            if (this.requiredCount == 0)
            {
                this.downloadOver = true;
            }
            else if (this.requiredCount == this.downloadedBundles.Count)
            {
                this.downloadOver = true;
            }
            if (this.downloadWrapper != null)
            {
                this.downloadWrapper.SetNowNum(this.downloadedBundles.Count, GetDownloadBehaviour().WholeProcess);
                if (this.downloadOver)
                {
                    this.downloadWrapper.BundleDownloadFinish();
                }
            }
        }

        /// <summary>
        /// Background bundles never affect completion. They are recorded locally only when canCache
        /// is true.
        /// </summary>
        private void OnBundleDownloaded(WWW www, bool canCache)
        {
            Logger.LogGreen("load bundle : " + www.url);
            if (canCache)
            {
                App.BundleChecksumMgr.AddLocalBundles(www);
            }
        }

        /// <summary>
        /// Sleep timeout -2 is Unity's SleepTimeout.SystemSetting. The object initializer runs
        /// after the LoginStateParam constructor, so Scene ends as null rather than "Login". State
        /// 3 is ST_LOGIN.
        /// </summary>
        public void BundleLoadOver()
        {
            App.Game.GUIFrameMgr.InitAssetBarUI();
            Screen.sleepTimeout = -2;
            DataSysLocalAccount dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT) as DataSysLocalAccount;
            dataSys.TryInitLocalConfig();
            LoginStateParam param = new LoginStateParam {
                Scene = null
            };
            App.Game.GameStateMgr.SwitchTo(3, param, true, false);
        }

        /// <summary>
        /// Adds the component on App.MainGo only if it is absent, so every caller shares one
        /// instance and its queue.
        /// </summary>
        public static DownloadBehaviour GetDownloadBehaviour()
        {
            DownloadBehaviour component = App.MainGo.GetComponent<DownloadBehaviour>();
            if (component == null)
            {
                component = App.MainGo.AddComponent<DownloadBehaviour>();
            }
            return component;
        }
    }
}
