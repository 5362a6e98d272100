namespace LittleEmpire2.GameLogic.DataSystem
{
    public static class DataSysWarriorExtension
    {
        public static bool IsCarriedHerosEmpty(this DataSysWarrior dataSys)
        {
            return dataSys.CarryedHeros.Count == 0;
        }

        /// <summary>
        /// Carries every hero the player owns.
        /// </summary>
        public static void InitializingDefaultCarriedHeros(this DataSysWarrior dataSys)
        {
            dataSys.CarryedHeros.Clear();
            foreach (view.PBViewHero hero in LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.heroes)
            {
                dataSys.CarryedHeros.Add(hero.id);
            }
        }
    }
}
