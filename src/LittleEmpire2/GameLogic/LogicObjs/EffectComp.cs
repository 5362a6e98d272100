using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// The effects a fighting character carries: particle objects under its model. A freeze stops
    /// the model's animation until it is lifted.
    /// </summary>
    public class EffectComp : LogicObjComp
    {
        public void FreezingInvoke(bool freeze)
        {
            if (Owner.Go == null)
            {
                return;
            }
            foreach (Animator animator in Owner.Go.GetComponentsInChildren<Animator>())
            {
                animator.enabled = !freeze;
            }
        }

        /// <summary>
        /// Removes the effects still playing.
        /// </summary>
        public void TryCancelLaunchedStartEffects()
        {
            DestroyEffects(false);
        }

        public void DestroyAllEffectEffects()
        {
            DestroyEffects(true);
        }

        private void DestroyEffects(bool includeInactive)
        {
            if (Owner.Go == null)
            {
                return;
            }
            foreach (ParticleSystem effect in Owner.Go.GetComponentsInChildren<ParticleSystem>(includeInactive))
            {
                GameObject.Destroy(effect.gameObject);
            }
        }
    }
}
