/*
 * Builds a view of another player's city when the state is entered. Enter installs an
 * OtherViewOperationMgr as the scene's operation manager, sets up the main camera, removes terrain
 * pieces up to the visited city's level, spawns remote buildings, and opens the visit-city UI.
 * Terrain and buildings both read the Friends data system (VisitCityLevel and VisitBuilding), so
 * that visit data has to be filled before Enter runs. Exit closes the visit-city frame and every
 * other active frame, then clears the logic scene.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.LogicGridSystem;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.View;
using LittleEmpire2.GameLogic.EventSys;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.GameState
{
    public class ViewOtherState : GameState
    {
        /// <summary>
        /// Scene transforms cached on the state: root is looked up by path on the first Enter and
        /// kept for later entries, and global is the parent transform given to every remote
        /// building.
        /// </summary>
        public Transform root;
        public Transform global;

        public ViewOtherState(int id)
            : base(id)
        {

        }

        public override void Enter(GameStateParam param)
        {
            Logger.Log("ViewOthers State Begin...");

            // The lookup runs only while root is still null, so global is found only together with
            // root on the first entry and is reused after that.
            if (root == null)
            {
                root = GameObject.Find("ROOT/root").transform;
                global = root.FindChild("APath/GlobalPanel");
            }

            OperationMgr opmgr = new OtherViewOperationMgr();
            App.Game.LogicSceneMgr.OperationMgr = opmgr;

            DataSysFriends dsys = App.Game.DataSysMgr.GetDataSys(ESystemType.Friends) as DataSysFriends;

            InitCam();
            this.InitTerrain(dsys.VisitCityLevel);
            InitBuilding();
            
            App.Game.GUIFrameMgr.Active(ESysFuncEnum.VisitCity);
        }

        LogicObj CreateRemoteBuilding(view.PBViewBuilding buildView)
        {
            Vector3 pos = new Vector3(buildView.centerX, 0, buildView.centerY);

            // Each building gets a fresh id from SysUtil.GenId. The view's centerX and centerY map
            // to world X and Z with Y fixed at 0, so a center of (3, 7) becomes (3, 0, 7).
            return LogicObjs.LogicObjFactory.CreateRemoteBuilding(LittleEmpire2.Base.Util.SysUtil.GenId(), pos, buildView.type, global, buildView.level, buildView);
        }

        void InitBuilding()
        {
            DataSysFriends dsys = App.Game.DataSysMgr.GetDataSys(ESystemType.Friends) as DataSysFriends;

            foreach (view.PBViewBuilding buildData in dsys.VisitBuilding)
            {
                CreateRemoteBuilding(buildData);
            }
        }

        public void InitTerrain(int cityLevel)
        {
            // Destroys scene objects named m1 through m{cityLevel}, inclusive. Level 3 removes m1,
            // m2 and m3, names not found are skipped, and a level of 0 or less removes nothing.
            for (int i = 1; i < cityLevel + 1; i++)
            {
                GameObject go = GameObject.Find("m" + i);
                if (go != null)
                {
                    GameObject.Destroy(go); 
                }
            }
        }

        void InitCam()
        {
            GameObject goCam = UnityEngine.Camera.main.gameObject;

            //add UICamera
            UICamera cam = UnityEngine.Camera.main.gameObject.AddComponent<UICamera>();
            int layer = UnityEngine.LayerMask.NameToLayer("BuildingMenu");
            // The mask holds a single bit at the BuildingMenu layer's index, so this UICamera
            // receives events only from that layer.
            cam.eventReceiverMask = 1 << layer;

            App.Game.LogicSceneMgr.Camera.UnityCamera = goCam.GetComponent<UnityEngine.Camera>();

            // Captures the camera's current local position, rotation and clip planes, and passes
            // them to ActiveCameraAI with id 1.
            LittleEmpire2.GameLogic.Camera.NormalCamAIParam cfgCamPos = new LittleEmpire2.GameLogic.Camera.NormalCamAIParam();
            cfgCamPos.positon = goCam.transform.localPosition;
            cfgCamPos.rotation = goCam.transform.localRotation;
            cfgCamPos.near = App.Game.LogicSceneMgr.Camera.UnityCamera.nearClipPlane;
            cfgCamPos.far = App.Game.LogicSceneMgr.Camera.UnityCamera.farClipPlane;

            App.Game.LogicSceneMgr.Camera.ActiveCameraAI(1, cfgCamPos);
        }

        public override void Exit()
        {
            App.Game.GUIFrameMgr.DeActive(ESysFuncEnum.VisitCity, false);
            App.Game.GUIFrameMgr.CloseAllActiveFrm();
 
            App.Game.LogicSceneMgr.Clear();
        }
    }
}
