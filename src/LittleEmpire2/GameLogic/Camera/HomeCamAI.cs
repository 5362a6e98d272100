/*
 * Eases the camera's yaw toward a user-requested rotation angle, once per LateUpdate. RotateByUser
 * adds to a target angle, and each frame the camera turns by a speed proportional to the remaining
 * angle, with a minimum speed and a clamp against overshoot. Active must run first because it
 * caches the transform that the rotation uses.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    internal class HomeCamAI : CameraAI
    {
        /// <summary>
        /// Degrees per second for each degree still to turn; 30 degrees left gives 300 degrees per
        /// second.
        /// </summary>
        private const float CameraFollowSpeedRate = 10f;
        /// <summary>
        /// Floor speed in degrees per second, so the slowing tail still finishes.
        /// </summary>
        private const float CameraMinRotateSpeed = 10f;
        private const float CameraMinFollowSpeed = 0.1f;

        private bool rotating;
        private float needRotateValue;
        private float currentRotateValue;

        private bool moving;
        private float needMoveValue;

        private Transform cameraTransform;

        public HomeCamAI(int id, GameCamera cam)
            : base(id, cam)
        {
        }

        public override void Active(CameraAIParam param)
        {
            // Cached before LateUpdate can run, which dereferences it.
            cameraTransform = cam.UnityCamera.transform;

            base.Active(param);
        }

        public override void DeActive()
        {
            base.DeActive();
        }

        public override void LateUpdate()
        {
            if (rotating)
            {
                var left = needRotateValue - currentRotateValue;

                var nextSpeed = left * CameraFollowSpeedRate;
                // With 0.5 degrees left the speed is 5, which is raised to 10 with the sign of
                // left kept.
                if (Mathf.Abs(nextSpeed) < CameraMinRotateSpeed)
                {
                    nextSpeed = CameraMinRotateSpeed * Mathf.Sign(left);
                }

                var nextValue = nextSpeed * Time.deltaTime;

                // Takes only what remains, so the turn never overshoots; the zeroed left then ends
                // the rotation.
                if (Mathf.Abs(nextValue) > Mathf.Abs(left))
                {
                    nextValue = left;
                    left = 0f;
                }

                currentRotateValue += nextValue;

                cameraTransform.Rotate(Vector3.up, nextValue);

                if (left == 0f)
                {
                    StopRotate();
                }
            }

            base.LateUpdate();
        }

        public void RotateByUser(float value)
        {
            // Repeated input during a turn extends the target.
            needRotateValue += value;
            rotating = true;
        }

        public void MoveByUser(float value)
        {
            needMoveValue += value;
            moving = true;
        }

        private void StopRotate()
        {
            rotating = false;
            needRotateValue = 0f;
            currentRotateValue = 0f;
        }

        private void StopMove()
        {
            moving = false;
            needMoveValue = 0f;
        }

        private void UpdateCamera(float nextY)
        {
            // Flattens forward to horizontal, then sets y to -nextY and renormalizes, so a
            // positive nextY tilts the view downward.
            var forward = cameraTransform.forward;
            forward.y = 0f;
            forward.Normalize();

            forward.y = -nextY;
            forward.Normalize();

            cameraTransform.forward = forward;
        }
    }
}
