using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Tells about the enemy warrior that was tapped in the formation.
    /// </summary>
    public class EnemyWarriorTipsFrame : GUIFrame
    {
        public static EnemyWarriorTipsFrame Instance = null;

        public EnemyWarriorTipsFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static int level;
        public static SelectCharacterIDs showIDs;

        public void ShowInfo()
        {
            App.Game.GUIFrameMgr.Active(ID);
            CallWapperFunction("RefreshUI", this);
        }
    }
}
