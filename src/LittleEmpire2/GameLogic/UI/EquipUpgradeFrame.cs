using System.Collections.Generic;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Upgrades an equipment, alone or with a batch.
    /// </summary>
    public class EquipUpgradeFrame : GUIFrame
    {
        public static EquipUpgradeFrame Instance = null;

        public EquipUpgradeFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static PBViewEquip viewEquip;
        public List<PBViewEquip> BatchViewEquip = new List<PBViewEquip>();
    }
}
