using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The bag: items, equipment and gems the player holds.
    /// </summary>
    public class DataSysItem : DataSys
    {
        /// <summary>
        /// What the bag shows: held items, equipment no hero wears, and gems.
        /// </summary>
        public List<object> BagList = new List<object>();
        private List<PBViewEquip> equips = new List<PBViewEquip>();
        private List<PBViewGem> gems = new List<PBViewGem>();

        public void UpdateEquips(List<PBViewEquip> equips)
        {
            this.equips = new List<PBViewEquip>(equips);
        }

        public void UpdateGems(List<PBViewGem> gems)
        {
            this.gems = new List<PBViewGem>(gems);
        }

        public PBViewEquip GetEquip(long id)
        {
            return equips.Find(e => e.id == id);
        }

        public int GetItemCount(int gid)
        {
            int count = 0;
            foreach (PBViewItem item in LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.items)
            {
                if (item.gid == gid)
                {
                    count += item.count;
                }
            }
            return count;
        }

        /// <summary>
        /// Held items of the gid, plus pieces of equipment of the gid that no hero wears.
        /// </summary>
        public int GetUnUsedItemCount(int gid)
        {
            return GetItemCount(gid) + equips.FindAll(e => e.gid == gid && e.heroId == 0).Count;
        }

        public void ReBuildBagList()
        {
            BagList.Clear();
            BagList.AddRange(LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.items.FindAll(e => e.count > 0).ToArray());
            BagList.AddRange(equips.FindAll(e => e.heroId == 0).ToArray());
            BagList.AddRange(gems.ToArray());
        }
    }
}
