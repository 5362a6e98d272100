using System.Collections.Generic;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using view;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The result of a fight; the network handlers fill the statics before it opens.
    /// </summary>
    public class BattleResultFrame : GUIFrame
    {
        public static BattleResultFrame Instance = null;

        public BattleResultFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
        }

        public static PBBattleSummaryMessage Summary = new PBBattleSummaryMessage();
        /// <summary>
        /// Three values per reward: type, count, level.
        /// </summary>
        public static List<int> rewards = new List<int>();
        public static List<PBViewHero> heroLevelUps = new List<PBViewHero>();
        public static List<long> carriedHeros = new List<long>();
        public static int score;
        public static int starNum;

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("StartNextInstanceMsg"), HandleStartNextInstance);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("StartNextInstanceMsg"), HandleStartNextInstance);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("RefreshUI", this);
        }

        /// <summary>
        /// Goes on to the next stage of a crusade not lost, or to the next level of the instance, when the fight reply
        /// named one, with the level screen's answers to too little stamina or no plays left.
        /// </summary>
        public void HandleStartNextInstance(GUIMsg msg)
        {
            if (Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eCrusade)
            {
                if (!App.Game.DataSysMgr.DataSysUser.ViewUser.crusade.losed)
                {
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eCrusade, App.Game.DataSysMgr.DataSysPlayback.GetCurrentCrusadePlayback(), true, true, true);
                }
                return;
            }
            InstanceLevelData next = DataSysPlayBackData.NextLevelData;
            if (next == null)
            {
                return;
            }
            DataSysAdventure adventure = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SYSADVENTURE);
            if (App.Game.DataSysMgr.DataSysUser.ViewUser.stamina < next.config.StaminaCost)
            {
                GameResourceUtil.OnInsufficientStanima();
                return;
            }
            if (adventure.GetLevelCount(next.config.LevelID) >= next.config.MaxPlayCount)
            {
                GameResourceUtil.OnInsufficientChallengeCount(next.config, Battle3DState.InstanceDifficulty);
                return;
            }
            App.Game.GUIFrameMgr.DeActive(ID, false);
            Battle3DState.PrepareInstanceData(next);
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eInstance, next.playback, false, true, true);
        }
    }
}
