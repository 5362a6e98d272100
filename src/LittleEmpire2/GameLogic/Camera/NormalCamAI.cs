/*
 * Puts the camera at a given pose when activated, and on request turns it a quarter turn about its
 * up axis over the following frames at a fixed rate, going one way and then back on alternate
 * requests.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// Puts the camera at the pose it is given. ChangeView turns it a quarter round and the next
    /// ChangeView turns it back; rotateFlag is -1 while the view is turned.
    /// </summary>
    public class NormalCamAI : CameraAI
    {
        public enum SurroundState
        {
            None,
            Pause
        }

        private const float ChangeViewAngle = 90f;
        private const float ChangeViewSpeed = 90f;

        protected NormalCamAIParam param;
        private float viewAngleLeft;

        public int rotateFlag = 1;

        public NormalCamAI(int id, GameCamera cam)
            : base(id, cam)
        {
        }

        public SurroundState CameraSurroundState { get; private set; }

        public bool ChangeViewBegin { get; private set; }

        public static bool IsSourounding()
        {
            // Returns false when the active camera AI is not a NormalCamAI.
            NormalCamAI ai = App.Game.LogicSceneMgr.Camera.CameraAI as NormalCamAI;
            return ai != null && ai.CameraSurroundState != SurroundState.None && ai.CameraSurroundState != SurroundState.Pause;
        }

        public override void Active(CameraAIParam param)
        {
            // The cast throws if any other CameraAIParam subtype is passed in.
            this.param = (NormalCamAIParam)param;
            cam.UnityCamera.transform.localPosition = this.param.positon;
            cam.UnityCamera.transform.localRotation = this.param.rotation;
            base.Active(param);
        }

        public void ChangeView()
        {
            // Adding instead of setting lets a request made mid-turn combine with what is left:
            // with 60 degrees still to go and rotateFlag -1, the sum becomes -30 and the camera
            // heads back.
            viewAngleLeft += ChangeViewAngle * rotateFlag;
            rotateFlag = -rotateFlag;
            ChangeViewBegin = true;
        }

        public override void LateUpdate()
        {
            if (ChangeViewBegin)
            {
                // At 90 degrees a second and a deltaTime of 0.02, this step is 1.8 degrees, signed
                // toward the angle still left.
                float step = ChangeViewSpeed * Time.deltaTime * Mathf.Sign(viewAngleLeft);
                // The last step is cut to what remains, so the turns add up to exactly the
                // requested angle and the turn then stops.
                if (Mathf.Abs(step) >= Mathf.Abs(viewAngleLeft))
                {
                    step = viewAngleLeft;
                    ChangeViewBegin = false;
                }
                viewAngleLeft -= step;
                cam.UnityCamera.transform.Rotate(Vector3.up, step);
            }
            base.LateUpdate();
        }
    }
}
