using System;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;

namespace Assets.Scripts.Battle
{
    /// <summary>
    /// Sits on the battle scene's object "scene" and holds its camera. The camera's place when a
    /// battle starts or continues is where ResetBattleCamera brings it back to; the fly-to moves
    /// go through the camera's BattleCameraPath and call back when the camera arrives. Nothing is
    /// drawn, so the scene has no fog or lightmaps to change.
    /// </summary>
    public class BattleSceneController : MonoBehaviour
    {
        private const float FlyTime = 1f;

        public Transform MainCamera;

        private Vector3 battlePosition;
        private Quaternion battleRotation;

        public static void SetFog(InstanceLevelConfig config)
        {
        }

        public static void SetFog(EventInstanceLevelConfig config)
        {
        }

        public void ReduceLightmaps()
        {
        }

        public void RemoveAllLightmaps()
        {
        }

        public void ContinueBattle()
        {
            battlePosition = MainCamera.position;
            battleRotation = MainCamera.rotation;
        }

        public void ResetBattleCamera()
        {
            MainCamera.position = battlePosition;
            MainCamera.rotation = battleRotation;
        }

        /// <summary>
        /// A replay starts from the battle's camera.
        /// </summary>
        public void Reset()
        {
            ResetBattleCamera();
        }

        /// <summary>
        /// The 1v1 enemies are put 12 to the right of the camera (Battle3DState.CreateCrusade1v1Army).
        /// </summary>
        public void FlyTo1V1Enemy(Action callback)
        {
            FlyTo(12f, callback);
        }

        /// <summary>
        /// The next wave's board lies 10 to the right of the camera (BattleRaidInstState sets
        /// DataSysBattleGrid.OffsetX to the camera's x plus 10).
        /// </summary>
        public void FlyToEventNextWave(Action callback)
        {
            FlyTo(10f, callback);
        }

        private void FlyTo(float dx, Action callback)
        {
            Vector3 target = MainCamera.position + new Vector3(dx, 0f, 0f);
            BattleCameraPath path = MainCamera.GetComponent<BattleCameraPath>();
            path.CompleteCallback = callback;
            path.MoveTo(target, target.z, FlyTime, Battle3DState.EBattleCameraMoveType.eNone, true);
        }
    }
}
