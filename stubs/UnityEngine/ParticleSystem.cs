// Stand-in for UnityEngine.ParticleSystem (Unity engine): a particle effect; nothing is drawn.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public void Play()
        {
        }
    }
}
