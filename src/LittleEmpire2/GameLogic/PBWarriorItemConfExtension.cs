using config;

namespace LittleEmpire2.GameLogic
{
    public static class PBWarriorItemConfExtension
    {
        public static int GetQuality(this PBWarriorItemConf conf)
        {
            return conf.quality;
        }

        /// <summary>
        /// The player's own hero, whose look follows the player.
        /// </summary>
        public static bool IsMainCharacter(this PBWarriorItemConf conf)
        {
            return conf.gid == view.PublicConst.InitHero;
        }

        /// <summary>
        /// Cells the warrior covers on the formation board, across; at least one.
        /// </summary>
        public static int GetUIWidth(this PBWarriorItemConf conf)
        {
            return System.Math.Max(1, conf.width);
        }

        /// <summary>
        /// Cells the warrior covers on the formation board, front to back; at least one.
        /// </summary>
        public static int GetUIHeight(this PBWarriorItemConf conf)
        {
            return System.Math.Max(1, conf.height);
        }
    }
}
