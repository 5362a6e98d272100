using System;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Ties a fighting character to its warrior in the battle simulation and passes on its death.
    /// </summary>
    public class WarriorComp : LogicObjComp
    {
        private LBE.Warrior warrior;

        public LBE.Warrior Warrior
        {
            get { return warrior; }
        }

        public event Action<LBE.Warrior> OnWarriorDead;

        public WarriorComp(LBE.Warrior warrior)
        {
            this.warrior = warrior;
            warrior.OnDead += WarriorDead;
        }

        private void WarriorDead(LBE.Warrior dead)
        {
            if (OnWarriorDead != null)
            {
                OnWarriorDead(dead);
            }
        }

        public override void Release()
        {
            warrior.OnDead -= WarriorDead;
        }
    }
}
