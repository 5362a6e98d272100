/*
 * A modal view of one equipment. The piece shown is held in the static viewEquip, which
 * EquipItemInformationFrame also reads.
 */
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One equipment.
    /// </summary>
    public class EquipInformationFrame : GUIFrame
    {
        public static EquipInformationFrame Instance = null;

        public EquipInformationFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static PBViewEquip viewEquip;
    }
}
