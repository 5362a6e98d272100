using System.Collections;
using System.Collections.Generic;
using LBE.Data;
using LittleEmpire2;
using config;

namespace Assets.Scripts.Battle
{
    /// <summary>
    /// Loads the models of the units of both armies ahead of the fight, one a frame on App.Main,
    /// so that the fight does not stall on them. StopPrewarm drops the models not loaded yet.
    /// </summary>
    public static class BattlePrewarm
    {
        private static Queue<string> models = new Queue<string>();

        public static void Prewarm(ArmyInfo left, ArmyInfo right)
        {
            bool loading = models.Count > 0;
            Add(left);
            Add(right);
            if (!loading && models.Count > 0)
            {
                App.Main.StartCoroutine(Load());
            }
        }

        public static void StopPrewarm()
        {
            models.Clear();
        }

        private static void Add(ArmyInfo army)
        {
            if (army == null)
            {
                return;
            }
            foreach (WarriorInfo info in army.AllWarriors)
            {
                PBWarriorItemConf conf = info.IsWall ? null : App.Game.ConfigureMgr.GetWarriorConf(info.Type);
                if (conf != null && !models.Contains(conf.model))
                {
                    models.Enqueue(conf.model);
                }
            }
        }

        private static IEnumerator Load()
        {
            while (models.Count > 0)
            {
                App.ResourceMgr.LoadRes(models.Dequeue());
                yield return null;
            }
        }
    }
}
