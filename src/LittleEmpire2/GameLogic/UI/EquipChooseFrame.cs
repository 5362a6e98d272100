/*
 * A modal equipment picker. Its list is rebuilt only when other code calls RebuildEquipList, which
 * forwards to the wrapper with no argument.
 */
namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Picks an equipment.
    /// </summary>
    public class EquipChooseFrame : GUIFrame
    {
        public static EquipChooseFrame Instance = null;

        public EquipChooseFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public void RebuildEquipList()
        {
            CallWapperFunction("RebuildEquipList", null);
        }
    }
}
