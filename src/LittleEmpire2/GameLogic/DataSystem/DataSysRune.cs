using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Runes: the player's level opens rune slots. Heroes the player newly got are kept until a
    /// rune is equipped, so the rune button can show that more can be equipped.
    /// </summary>
    public class DataSysRune : DataSys
    {
        public List<int> NewHeros = new List<int>();

        public void PushNewHero(int gid)
        {
            if (!NewHeros.Contains(gid))
            {
                NewHeros.Add(gid);
            }
        }

        public bool CanEquipedMoreRune()
        {
            PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
            PBUserLevelConf conf = App.Game.ConfigureMgr.GetUserLevelConf(user.level);
            return NewHeros.Count > 0 && conf != null && user.runes.Count < conf.runeCount;
        }
    }
}
