using System;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;

namespace Assets.Scripts.Battle
{
    /// <summary>
    /// Moves the battle camera it sits on. When the move ends, CompleteCallback runs once and the
    /// battle state is told which move it was.
    /// </summary>
    public class BattleCameraPath : MonoBehaviour
    {
        public Action CompleteCallback;

        private Vector3 from;
        private Vector3 control;
        private Vector3 to;
        private float duration;
        private float elapsed;
        private Battle3DState.EBattleCameraMoveType moveType;
        private bool moving;

        /// <summary>
        /// With tween the camera follows a Bezier curve from where it is to pos over time seconds,
        /// bent halfway through the depth z; without it the camera is put there at once.
        /// </summary>
        public void MoveTo(Vector3 pos, float z, float time, Battle3DState.EBattleCameraMoveType type, bool tween)
        {
            from = transform.position;
            to = pos;
            control = (from + to) * 0.5f;
            control.z = z;
            duration = time;
            elapsed = 0f;
            moveType = type;
            moving = true;
            if (!tween || time <= 0f)
            {
                Arrive();
            }
        }

        void Update()
        {
            if (!moving)
            {
                return;
            }
            elapsed += Time.deltaTime;
            float t = Mathf.Clamp01(elapsed / duration);
            transform.position = from * ((1f - t) * (1f - t)) + control * (2f * (1f - t) * t) + to * (t * t);
            if (t >= 1f)
            {
                Arrive();
            }
        }

        private void Arrive()
        {
            moving = false;
            transform.position = to;
            Action callback = CompleteCallback;
            CompleteCallback = null;
            if (callback != null)
            {
                callback();
            }
            Battle3DState state = App.Game.GameStateMgr.ActiveState as Battle3DState;
            if (state != null)
            {
                state.CameraMoveComplete(moveType);
            }
        }
    }
}
