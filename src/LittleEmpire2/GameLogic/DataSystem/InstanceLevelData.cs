using LBE.Data;
using LittleEmpire2.GameLogic.Conf;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// An instance level the server prepared: its playback and config; LevelIdSpecified marks a
    /// special battle, which gets the level's buff.
    /// </summary>
    public class InstanceLevelData
    {
        public PlaybackData playback;
        public InstanceLevelConfig config;
        public bool LevelIdSpecified;

        public InstanceLevelData(PlaybackData playback, int levelId, bool specialBattle)
        {
            this.playback = playback;
            config = App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(levelId);
            LevelIdSpecified = specialBattle;
        }
    }
}
