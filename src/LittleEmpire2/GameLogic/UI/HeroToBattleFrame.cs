/*
 * Shows a player's heroes in a modal frame. Callers fill the public fields, through
 * InitOtherDatasWithArmyData among others, before opening, and Active hands the frame to the
 * view's RefreshUI. Closing clears OtherName and the visited user of the friends data system.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The heroes of a player: the own army, or another player's (ViewOthersHeros). Closing it forgets whose army it
    /// showed.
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

        /// <summary>
        /// Keeps the caller's list itself, not a copy, so later changes to it show here.
        /// </summary>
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

        public override void DeActive()
        {
            base.DeActive();
            // Only these two are cleared; ViewOthersHeros and the army fields keep their values.
            OtherName = null;
            (App.Game.DataSysMgr.GetDataSys(DataSysId.Friend) as DataSysFriends).VisitUser = null;
        }
    }
}
