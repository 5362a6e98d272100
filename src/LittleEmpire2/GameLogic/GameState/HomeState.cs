/*
 * Sets up the home scene: it binds the main camera, attaches the building center and a UI camera,
 * and starts the home camera AI. It picks the normal or fallback water, then installs a
 * HomeOperationMgr whose drag events go to the building center. It loads carried heroes and
 * refreshes building status whenever user data changes. Exit undoes the subscriptions, removes the
 * UI camera and closes all active frames.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    using Guide;
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.Camera;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.GameEvent;
    using LittleEmpire2.GameLogic.GameEvent.EventData;
    using LittleEmpire2.GameLogic.GameEvent.EventSender;
    using LittleEmpire2.GameLogic.HttpMsgSender;
    using LittleEmpire2.GameLogic.NetWork;
    using LittleEmpire2.GameLogic.Operation;
    using LittleEmpire2.GameLogic.Resource;
    using LittleEmpire2.GameLogic.Sound;
    using LittleEmpire2.GameLogic.UI;
    using LittleEmpire2.Localization;
    using LittleEmpire2.Math3D;
    using LittleEmpire2.UnityEx;
    using System;
    using System.Collections;
    using UnityEngine;

    public class HomeState : GameState
    {
        /// <summary>
        /// Kept so that Exit can remove the UICamera added on entry.
        /// </summary>
        private GameObject mainCamGo;
        private HomeBuildingCenter HomeBuildingCenter;

        public HomeState(int id) : base(id)
        {
        }

        public override void Enter(GameStateParam param)
        {
            Logger.Log("Home State Begin...");
            this.InitCam();
            this.InitGUI();
            this.InitWater();
            HomeOperationMgr mgr = new HomeOperationMgr();
            // InitCam must run before this line, because the delegate needs a non-null
            // HomeBuildingCenter as its target.
            mgr.OnDrag += new Action<bool>(this.HomeBuildingCenter.DragNotify);
            App.Game.LogicSceneMgr.OperationMgr = mgr;
            DataSysWarrior dataSys = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
            dataSys.LoadCarriedHerosFormDisk();
            App.Game.DataSysMgr.DataSysUser.Change += new Action<DataSysUser>(this.OnChange);
        }

        private void InitCam()
        {
            this.mainCamGo = GameObject.Find("Root/Main Camera");
            // EnsureComponent reuses an existing building center. UICamera is added anew on each
            // entry and removed in Exit.
            this.HomeBuildingCenter = this.mainCamGo.EnsureComponent<HomeBuildingCenter>();
            UICamera camera = this.mainCamGo.AddComponent<UICamera>();
            App.Game.LogicSceneMgr.Camera.UnityCamera = this.mainCamGo.GetComponent<Camera>();
            this.ResetNormalCamera();
        }

        private void InitWater()
        {
            GameObject obj2 = GameObject.Find("Root/Water");
            GameObject obj3 = GameObject.Find("Root/WaterFallback");
            // Both objects must exist. On a fallback device, dst is true and only the fallback
            // water is shown.
            if ((obj2 != null) && (obj3 != null))
            {
                bool dst = LittleEmpire2.Base.Util.DeviceUtil.IsWaterFallbackDevice();
                obj2.SetActive(!dst);
                obj3.SetActive(dst);
            }
            else
            {
                Logger.LogWarning("Failed to local Water or WaterFallback object.");
            }
        }

        private void ResetNormalCamera()
        {
            App.Game.LogicSceneMgr.Camera.ActiveCameraAI(7, new HomeCamAIParam());
        }

        public override void Exit()
        {
            HomeOperationMgr mgr = App.Game.LogicSceneMgr.OperationMgr as HomeOperationMgr;
            if (mgr != null)
            {
                // Removing with a new delegate works because delegate equality compares both
                // target and method.
                mgr.OnDrag -= new Action<bool>(this.HomeBuildingCenter.DragNotify);
            }
            Radical.RemoveComponent(this.mainCamGo, typeof(UICamera));
            App.Game.GUIFrameMgr.CloseAllActiveFrm();
            Logger.Log("Home State End...");
            // Without this, user-data changes would keep calling into this state's building center
            // after it is left.
            App.Game.DataSysMgr.DataSysUser.Change -= new Action<DataSysUser>(this.OnChange);
        }

        private void OnChange(DataSysUser user)
        {
            this.HomeBuildingCenter.RefreshBuildingStatus();
        }

        private void InitGUI()
        {
            // When NeedCg is set, only the user-create frame opens, with no main UI, music or
            // store. The upgrade check below runs in both cases.
            if (!App.Game.NeedCg)
            {
                App.Game.GUIFrameMgr.Active(GUIFrameID.MainUIFrame);
                MainUIFrame.Instance.NormalState();
                App.SoundMgr.PlayBkMusic(LittleEmpire2.Base.Sound.MusicResources.city);
                App.Game.GUIFrameMgr.PopStoreFrame();
                if (GuideManager.Instance().InGuide)
                {
                    // The empty array means no objects are exempted.
                    GuideManager.Instance().DisableOtherColliders(new GameObject[0]);
                }
            }
            else
            {
                App.Game.GUIFrameMgr.Active(GUIFrameID.UserCreateFrame);
            }
            if (PlayerUpgradeFrame.Instance.NeedShow())
            {
                base.StartCoroutine(this.ShowUpgradeFrame());
            }
        }

        public void SelectBuilding(Ray ray)
        {
            this.HomeBuildingCenter.SelectBuilding(ray);
        }

        /// <summary>
        /// Runs on App.Main through the base StartCoroutine and waits 0.8 seconds before trying to
        /// show the upgrade frame.
        /// </summary>
        private IEnumerator ShowUpgradeFrame()
        {
            yield return new WaitForSeconds(0.8f);
            PlayerUpgradeFrame.Instance.TryToShow();
        }

        public void MoveCameraToBuilding(GameObject obj)
        {
            this.HomeBuildingCenter.MoveCameraToBuilding(obj);
        }
    }
}
