// Stand-in for UnityEngine.ParticleEmitter (Unity engine): a legacy particle emitter; nothing is drawn.
namespace UnityEngine
{
    public class ParticleEmitter : Component
    {
    }
}
