using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows the piece of equipment just upgraded, EquipInformationFrame.viewEquip, with its new
    /// level.
    /// </summary>
    public class EquipItemInformationFrame : GUIFrame
    {
        public EquipItemInformationFrame(int id) : base(id)
        {
            isModal = true;
        }

        public override void Active()
        {
            base.Active();
            root.transform.Find("Name").GetComponent<UILabel>().text = ((GlobalType)EquipInformationFrame.viewEquip.gid).GetName(EquipInformationFrame.viewEquip.level);
        }
    }
}
