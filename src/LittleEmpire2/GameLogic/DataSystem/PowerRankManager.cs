using LBE;
using LBE.Data;
using LBE.Utils;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Fight power: a warrior counts its hp at a tenth and its attack and ability power in full,
    /// with the army's tech bonuses.
    /// </summary>
    public class PowerRankManager
    {
        public static readonly PowerRankManager Instance = new PowerRankManager();

        public float Compute(ArmyInfo army)
        {
            float power = 0f;
            foreach (WarriorInfo info in army.AllWarriors)
            {
                power += Compute(info, army.TechSegments);
            }
            return power;
        }

        public float ComputeHero(WarriorInfo hero)
        {
            return Compute(hero, null);
        }

        private float Compute(WarriorInfo info, TechSegment[] techSegments)
        {
            float power = 0f;
            foreach (Ability ability in ArmyHelper.ComputeAbilities(info, techSegments))
            {
                power += ability.type == AbilityType.hp ? ability.value / 10f : ability.value;
            }
            return power;
        }
    }
}
