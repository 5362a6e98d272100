namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// One way of driving the camera. GameCamera keeps one active and calls its LateUpdate each
    /// frame. The plain AI holds the camera still, as the formation board wants it: the battle
    /// state moves the camera there itself.
    /// </summary>
    public class CameraAI
    {
        public enum CameraAIType
        {
            NORMAL = 1,
            EMBATTLE = 2,
            BATTLE_OBSERVE = 3,
            HOME = 7
        }

        protected GameCamera cam;

        public CameraAI(int id, GameCamera cam)
        {
            Id = id;
            this.cam = cam;
        }

        public int Id { get; private set; }

        public virtual void Active(CameraAIParam param)
        {
        }

        public virtual void DeActive()
        {
        }

        public virtual void LateUpdate()
        {
        }
    }
}
