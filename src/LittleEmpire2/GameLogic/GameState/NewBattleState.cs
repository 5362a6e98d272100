/*
 * Enters a test battle by installing TestBattleOperation as the scene's operation manager. It
 * seeds a normal camera AI from the current pose and clip planes of the object named "Main
 * Camera". Update, Exit and OnGUI do nothing, so that operation manager stays until another state
 * replaces it.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.AI;
    using LittleEmpire2.GameLogic.Camera;
    using LittleEmpire2.GameLogic.GameEvent;
    using LittleEmpire2.GameLogic.GameEvent.EventData;
    using LittleEmpire2.GameLogic.Operation;
    using LittleEmpire2.GameLogic.Sound;
    using LittleEmpire2.GameLogic.UI;
    using UnityEngine;

    public class NewBattleState : GameState
    {
        public NewBattleState(int id) : base(id)
        {
        }

        public override void Enter(GameStateParam param)
        {
            Logger.Log("NewBattle State Begin...");
            OperationMgr mgr = new TestBattleOperation();
            App.Game.LogicSceneMgr.OperationMgr = mgr;
            this.InitCam();
        }

        private void InitCam()
        {
            // GameObject.Find returns only an active object with this name; if none exists, the
            // next line fails on null.
            GameObject obj2 = GameObject.Find("Main Camera");
            App.Game.LogicSceneMgr.Camera.UnityCamera = obj2.GetComponent<Camera>();
            NormalCamAIParam cam = new NormalCamAIParam();
            // Local position and rotation are copied so the camera AI starts from the pose the
            // scene already has.
            cam.positon = obj2.transform.localPosition;
            cam.rotation = obj2.transform.localRotation;
            cam.near = App.Game.LogicSceneMgr.Camera.UnityCamera.nearClipPlane;
            cam.far = App.Game.LogicSceneMgr.Camera.UnityCamera.farClipPlane;
            // Camera AI ID 1 is activated with the parameters gathered above.
            App.Game.LogicSceneMgr.Camera.ActiveCameraAI(1, cam);
        }

        public override void Update()
        {
        }


        public override void Exit()
        {
        }

        public override void OnGUI()
        {
        }
    }
}
