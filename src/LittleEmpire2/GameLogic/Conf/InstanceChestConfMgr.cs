/*
 * Indexes the instance chest configs by instance id for direct lookup.
 */
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class InstanceChestConfMgr
    {
        /// <summary>
        /// Chest configs by instance id.
        /// </summary>
        public Dictionary<int, InstanceChestConfig> ChestConfigDict = new Dictionary<int, InstanceChestConfig>();

        public InstanceChestConfMgr(List<InstanceChestConfig> configs)
        {
            foreach (InstanceChestConfig config in configs)
            {
                // Indexer assignment means a later config with the same InstanceID replaces an
                // earlier one instead of throwing.
                ChestConfigDict[config.InstanceID] = config;
            }
        }
    }
}
