using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's heroes, hero souls and soldiers, and the heroes the player carries into
    /// battle. The carried list is kept on the device per player.
    /// </summary>
    public class DataSysWarrior : DataSys
    {
        private const string CarriedHerosKey = "CarriedHeros_";
        public List<long> CarryedHeros = new List<long>();
        public PBViewArmy Army;
        private List<PBViewHero> heros = new List<PBViewHero>();
        private List<PBViewSoulFragment> souls = new List<PBViewSoulFragment>();

        public void UpdateHeros(List<PBViewHero> heros)
        {
            this.heros = new List<PBViewHero>(heros);
        }

        public void UpdateSouls(List<PBViewSoulFragment> souls)
        {
            this.souls = new List<PBViewSoulFragment>(souls);
        }

        public void SetArmy(PBViewArmy army)
        {
            Army = army;
        }

        public PBViewHero GetHero(long id)
        {
            return heros.Find(e => e.id == id);
        }

        public PBViewHero GetHeroWithSameGid(int gid)
        {
            return heros.Find(e => e.gid == gid);
        }

        public PBViewSoulFragment GetSoul(int gid)
        {
            return souls.Find(e => e.gid == gid);
        }

        /// <summary>
        /// Gids of the heroes that are not placed in the city (pos 0) other than the one on the hero
        /// screen: those the player can change to.
        /// </summary>
        public int[] GetAllOnHomeHeroGid()
        {
            return heros.FindAll(e => e.pos == 0 && e.id != HeroInformationFrame.Hero.id).ConvertAll(e => e.gid).ToArray();
        }

        private static string CarriedHerosPrefsKey()
        {
            return CarriedHerosKey + LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.id;
        }

        /// <summary>
        /// Ids that are no longer owned are dropped; heroes got since join while the list holds fewer than the
        /// player's level lets into a battle.
        /// </summary>
        public void LoadCarriedHerosFormDisk()
        {
            CarryedHeros.Clear();
            foreach (string s in PlayerPrefs.GetString(CarriedHerosPrefsKey()).Split(','))
            {
                long id;
                if (long.TryParse(s, out id) && GetHero(id) != null && !CarryedHeros.Contains(id))
                {
                    CarryedHeros.Add(id);
                }
            }
            int count = LittleEmpire2.App.Game.ConfigureMgr.GetUserLevelConf(LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.level).battleCount;
            foreach (PBViewHero hero in heros)
            {
                if (CarryedHeros.Count < count && !CarryedHeros.Contains(hero.id))
                {
                    CarryedHeros.Add(hero.id);
                }
            }
        }

        public void SaveCarriedHerosToDisk()
        {
            PlayerPrefs.SetString(CarriedHerosPrefsKey(), string.Join(",", CarryedHeros.ConvertAll(e => e.ToString()).ToArray()));
        }
    }
}
