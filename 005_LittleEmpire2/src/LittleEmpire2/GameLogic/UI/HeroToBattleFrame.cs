using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The heroes of a player: the own army, or another player's (ViewOthersHeros).
    /// </summary>
    public class HeroToBattleFrame : GUIFrame
    {
        public static HeroToBattleFrame Instance = null;

        public HeroToBattleFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public bool ViewOthersHeros;
        public string OtherName;
        public int PlayerSex;
        public long PVPRankId;
        public List<int> PowerList = new List<int>();
        public List<int> ArmyData;
        public int ArmyVersion;

        public void InitOtherDatasWithArmyData(List<int> armyData, int version, int sex)
        {
            ArmyData = armyData;
            ArmyVersion = version;
            PlayerSex = sex;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }
    }
}
