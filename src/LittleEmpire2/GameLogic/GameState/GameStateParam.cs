/*
 * Parameter objects handed to a state's Enter. Each subclass sets Scene in its constructor and
 * adds fields its target state reads. AdventureChapterStateParam also records the latest instance
 * in a static property.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    using LBE.Data;
    using LittleEmpire2.GameLogic.GameState.AdventureState;
    using System;

    public abstract class GameStateParam
    {
        /// <summary>
        /// Set by each subclass constructor, but callers may overwrite it afterwards, as
        /// BundleLoadOver sets it to null.
        /// </summary>
        public string Scene;

        protected GameStateParam()
        {
        }
    }

    internal class LoginStateParam : GameStateParam
    {
        public LoginStateParam()
        {
            this.Scene = "Login";
        }
    }

    internal class HomeStateParam : GameStateParam
    {
        public HomeStateParam()
        {
            this.Scene = "home";
        }
    }

    internal class BuildingStateParam : GameStateParam
    {
        /// <summary>
        /// Defaults to eNormal when no battle type is passed.
        /// </summary>
        public Battle3DState.EBattleType FromBattle { get; private set; }

        public Action GotoSummonCallback { get; set; }

        public BuildingStateParam(Battle3DState.EBattleType fromBattle = Battle3DState.EBattleType.eNormal)
        {
            this.Scene = "zhucheng";
            this.FromBattle = fromBattle;
        }
    }

    /// <summary>
    /// The grid and margin fields are public with defaults (6 by 6 grid, gap 2), so callers may
    /// change them after construction.
    /// </summary>
    internal class Battle3DStateParam : GameStateParam
    {
        public Battle3DState.EBattleType battleType;
        public PlaybackData playbackData;
        public bool CleanWarrior = true;
        public int gridRows = 6;
        public int gridColumns = 6;
        public int gridCenterGap = 2;
        public int maxColumns = 200;
        public float marginTop = 1.95f;
        public float marginLeft = -4.2000003f;

        public Battle3DStateParam(Battle3DState.EBattleType battleType, string scene, PlaybackData playbackData)
        {
            this.battleType = battleType;
            this.Scene = scene;
            this.playbackData = playbackData;
        }
    }

    /// <summary>
    /// Adds nothing and leaves Scene null.
    /// </summary>
    internal class BundleDownLoadStateParam : GameStateParam
    {
        public BundleDownLoadStateParam()
        {
        }
    }

    internal class AdventureChapterStateParam : GameStateParam
    {
        public bool OpenLevelInfoFrame;
        public AdventureChapterState.AdventureMode Mode;
        public int DifficultMask = -1;

        /// <summary>
        /// The default -1 matches the field initializer, so DifficultMask stays -1 unless a mask is
        /// passed.
        /// </summary>
        public AdventureChapterStateParam(int levelID, bool openFrame = false, int difficultMask = -1, AdventureChapterState.AdventureMode mode = AdventureChapterState.AdventureMode.Normal)
        {
            this.Scene = "InstanceChapterSelectScene";
            this.LevelID = levelID;
            this.OpenLevelInfoFrame = openFrame;
            this.DifficultMask = difficultMask;
            this.Mode = mode;
            // Each construction replaces CurrentParam, so the most recently built instance wins
            // until ResetCurrentParam clears it to null.
            CurrentParam = this;
        }

        public static AdventureChapterStateParam CurrentParam { get; private set; }

        public static void ResetCurrentParam()
        {
            CurrentParam = null;
        }

        public int LevelID { get; private set; }
    }
}
