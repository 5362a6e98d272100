namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSysWarriorExtension
    {
        public static bool IsCarriedHerosEmpty(this DataSysWarrior dataSys)
        {
            return dataSys.CarryedHeros.Count == 0;
        }

        /// <summary>
        /// Carries the player's first heroes, as many as the player's level lets into a battle.
        /// </summary>
        public static void InitializingDefaultCarriedHeros(this DataSysWarrior dataSys)
        {
            view.PBViewUser user = LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser;
            int count = LittleEmpire2.App.Game.ConfigureMgr.GetUserLevelConf(user.level).battleCount;
            dataSys.CarryedHeros.Clear();
            foreach (view.PBViewHero hero in user.heroes.GetRange(0, System.Math.Min(count, user.heroes.Count)))
            {
                dataSys.CarryedHeros.Add(hero.id);
            }
        }
    }
}
