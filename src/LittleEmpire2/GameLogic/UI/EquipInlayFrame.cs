using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The gem slots of an equipment.
    /// </summary>
    public class EquipInlayFrame : GUIFrame
    {
        public static EquipInlayFrame Instance = null;

        public EquipInlayFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static PBViewEquip ViewEquip;
    }
}
