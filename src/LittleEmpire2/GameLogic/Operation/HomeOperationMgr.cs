using System;
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// The home city: a sideways drag turns the camera (half a turn across the whole screen) and
    /// tells OnDrag when it starts and ends; a tap selects the building under it.
    /// </summary>
    public class HomeOperationMgr : OperationMgr
    {
        private const float DragDegreesPerScreen = 180f;

        private bool dragging;
        private Vector2 lastPos;

        public event Action<bool> OnDrag;

        public HomeOperationMgr()
        {
            Listen();
        }

        protected override void CaptureInputAction(InputAction inputAction)
        {
            switch (inputAction.id)
            {
                case InputActionIndex.INPUT_PRESS_ONE_POINT:
                    lastPos = (inputAction as IA_OnePointPress).pos;
                    break;
                case InputActionIndex.INPUT_DRAG_ONE_POINT:
                    {
                        Vector2 pos = (inputAction as IA_OnePointDrag).pos;
                        if (!dragging)
                        {
                            dragging = true;
                            if (OnDrag != null)
                            {
                                OnDrag(true);
                            }
                        }
                        HomeCamAI camAI = App.Game.LogicSceneMgr.Camera.CameraAI as HomeCamAI;
                        if (camAI != null)
                        {
                            camAI.RotateByUser((lastPos.x - pos.x) * DragDegreesPerScreen / Screen.width);
                        }
                        lastPos = pos;
                        break;
                    }
                case InputActionIndex.INPUT_DRAG_ONE_POINT_EXIT:
                    dragging = false;
                    if (OnDrag != null)
                    {
                        OnDrag(false);
                    }
                    break;
                case InputActionIndex.INPUT_CLICK_ONE_POINT:
                    {
                        HomeState state = App.Game.GameStateMgr.ActiveState as HomeState;
                        if (state != null)
                        {
                            Vector2 pos = (inputAction as IA_OnePointClick).pos;
                            state.SelectBuilding(App.Game.LogicSceneMgr.Camera.UnityCamera.ScreenPointToRay(new Vector3(pos.x, pos.y, 0f)));
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Turns the camera to the given yaw, the short way round.
        /// </summary>
        public void RotateCamera(float yaw)
        {
            HomeCamAI camAI = App.Game.LogicSceneMgr.Camera.CameraAI as HomeCamAI;
            float delta = yaw - App.Game.LogicSceneMgr.Camera.UnityCamera.transform.localRotation.eulerAngles.y;
            camAI.RotateByUser(((delta % 360f) + 540f) % 360f - 180f);
        }

        /// <summary>
        /// The angle from a to b, in degrees (radians if asked), negative when a to b turns
        /// clockwise seen from the side the normal points to.
        /// </summary>
        public static float SignedAngleBetween(Vector3 a, Vector3 b, Vector3 normal, bool radians)
        {
            Vector3 cross = Vector3.Cross(a, b);
            float sin = (float)Math.Sqrt(cross.x * cross.x + cross.y * cross.y + cross.z * cross.z);
            float angle = (float)Math.Atan2(sin, a.x * b.x + a.y * b.y + a.z * b.z);
            if (normal.x * cross.x + normal.y * cross.y + normal.z * cross.z < 0f)
            {
                angle = -angle;
            }
            return radians ? angle : angle * 180f / (float)Math.PI;
        }
    }
}
