using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's progress in the instances: per level the stars won (rank), today's plays and
    /// today's paid resets.
    /// </summary>
    public class DataSysAdventure : DataSys
    {
        private PBViewInstance instance = new PBViewInstance();

        public void UpdateData(PBViewInstance instance)
        {
            this.instance = instance;
        }

        private PBViewInstance.PBLevel GetLevel(int levelId)
        {
            return instance.levels.Find(e => e.levelId == levelId);
        }

        /// <summary>
        /// Stars won at the level; 0 while it was never cleared.
        /// </summary>
        public int GetLevelRank(int levelId)
        {
            PBViewInstance.PBLevel level = GetLevel(levelId);
            return level == null ? 0 : level.star;
        }

        public int GetLevelCount(int levelId)
        {
            PBViewInstance.PBLevel level = GetLevel(levelId);
            return level == null ? 0 : level.count;
        }

        public int GetLevelResetCount(int levelId)
        {
            PBViewInstance.PBLevel level = GetLevel(levelId);
            return level == null ? 0 : level.resetCount;
        }

        /// <summary>
        /// Sweeps use up plays, so as many are left as plays today.
        /// </summary>
        public int GetLevelSweepCountLeft(int levelId)
        {
            InstanceLevelConfig config = App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(levelId);
            return config == null ? 0 : System.Math.Max(0, config.MaxPlayCount - GetLevelCount(levelId));
        }

        /// <summary>
        /// A level is open once the level before it was cleared.
        /// </summary>
        public bool IsLevelLocked(int levelId)
        {
            InstanceLevelConfig config = App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(levelId);
            return config == null || (config.PreLevelID != 0 && GetLevelRank(config.PreLevelID) == 0);
        }

        /// <summary>
        /// The elite instances open with their first level.
        /// </summary>
        public bool IsEliteInstanceLocked()
        {
            InstanceLevelConfig first = App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs.Find(e => !e.IsNormalLevel);
            return first == null || IsLevelLocked(first.LevelID);
        }

        /// <summary>
        /// The first star chest of the instance that the stars won there open and that was not
        /// taken yet; -1 when there is none.
        /// </summary>
        public int GetMinWidrawableChestLevel(int instanceId)
        {
            InstanceChestConfig chest;
            if (!App.Game.ConfigureMgr.InstanceChestConfMgr.ChestConfigDict.TryGetValue(instanceId, out chest))
            {
                return -1;
            }
            int stars = 0;
            foreach (InstanceLevelConfig config in App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs)
            {
                if (config.InstanceID == instanceId)
                {
                    stars += GetLevelRank(config.LevelID);
                }
            }
            PBViewStarChest starChest = App.Game.DataSysMgr.DataSysUser.ViewUser.starChest;
            PBViewStarChest.PBChest taken = starChest == null ? null : starChest.chests.Find(e => e.instanceId == instanceId);
            for (int i = 0; i < chest.Stars.Count; i++)
            {
                if (chest.Stars[i] <= stars && (taken == null || !taken.opened.Contains(i)))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
