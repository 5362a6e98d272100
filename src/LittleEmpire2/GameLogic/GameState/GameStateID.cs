/*
 * Integer IDs used with GameStateMgr.SwitchTo; for example, the download state switches with 3
 * (ST_LOGIN) and the login state with 13 (ST_HOME).
 */
namespace LittleEmpire2.GameLogic.GameState
{
    public class GameStateID
    {
        public const int ST_ADVENTURE_CHAPTER_MAP = 11;
        public const int ST_ADVENTURE_LEVEL_MAP = 10;
        public const int ST_BATTLE = 5;
        public const int ST_BATTLE3D = 8;
        public const int ST_BUILDING = 4;
        public const int ST_BUNDLEDOWNLOAD = 9;
        public const int ST_HOME = 13;
        public const int ST_LOGIN = 3;
        public const int ST_NEWBATTLE = 7;
        public const int ST_NO = 0;
        public const int ST_SWITCHING = 12;
        /// <summary>
        /// This is 1000, well above every other ID.
        /// </summary>
        public const int ST_UI_TEST = 0x3e8;
        public const int ST_VIEWOTHERS = 6;
    }
}
