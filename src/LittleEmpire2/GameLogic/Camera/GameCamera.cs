/*
 * Switches which AI drives the camera and runs it each frame. ActiveCameraAI always retires the
 * current AI before building and activating the one chosen by id. DeactiveCameraAI leaves the
 * camera with no AI, and LateUpdate then does nothing.
 */
namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// The scene camera and the AI that drives it. App calls LateUpdate after every frame's
    /// updates, which passes it on to the active AI.
    /// </summary>
    public class GameCamera
    {
        public UnityEngine.Camera UnityCamera { get; set; }

        public CameraAI CameraAI { get; set; }

        public void ActiveCameraAI(int id, CameraAIParam param)
        {
            // The old AI gets its DeActive call before it is replaced.
            DeactiveCameraAI();
            switch ((CameraAI.CameraAIType)id)
            {
                case CameraAI.CameraAIType.NORMAL:
                    CameraAI = new NormalCamAI(id, this);
                    break;
                case CameraAI.CameraAIType.BATTLE_OBSERVE:
                    CameraAI = new BattleObserveCamAI(id, this);
                    break;
                case CameraAI.CameraAIType.HOME:
                    CameraAI = new HomeCamAI(id, this);
                    break;
                // EMBATTLE (2) and any unknown id get the plain AI, which holds the camera still.
                default:
                    CameraAI = new CameraAI(id, this);
                    break;
            }
            CameraAI.Active(param);
        }

        public void DeactiveCameraAI()
        {
            // The null check makes a second deactivation, or one before any activation, a no-op.
            if (CameraAI != null)
            {
                CameraAI.DeActive();
                CameraAI = null;
            }
        }

        public void LateUpdate()
        {
            if (CameraAI != null)
            {
                CameraAI.LateUpdate();
            }
        }
    }
}
