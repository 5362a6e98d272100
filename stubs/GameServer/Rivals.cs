// Stand-in for the game server: the other players: a few rival accounts made at start from the config's heroes, so
// that the arena, its top list, the loot, friends and visits have someone in them.
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Rivals
	{
		public const int Count = 4;

		private static readonly string[] Names = { "Aldric", "Brenna", "Corwin", "Dunstan" };

		public static readonly List<Account> All = new List<Account>();

		/// <summary>
		/// Adds the rivals, the strongest first (arena rank 0): the n-th from the end is at level 2n - 1 and leads the
		/// starting hero and up to n - 1 of the config's other heroes at that level; each holds two of every artifact
		/// fragment.
		/// </summary>
		public static void Add(List<Account> accounts)
		{
			List<PBWarriorItemConf> heroes = conf.Cfg.warriorConf.FindAll(e => e.gid.IsHero() && e.gid != PublicConst.InitHero);
			for (int n = Count; n > 0; n--)
			{
				Account rival = new Account(accounts.Count + 1, null, null, conf.Cfg.artifactConf[0].gid);
				rival.City.userInfo.name = Names[Count - n];
				rival.City.level = rival.City.userInfo.level = 2 * n - 1;
				for (int i = 0; i < n - 1 && i < heroes.Count; i++)
				{
					rival.AddHero(heroes[i].gid);
				}
				rival.City.heroes.ForEach(e => e.level = rival.City.level);
				conf.Cfg.artifactFragmentConf.ForEach(e => rival.Give(e.gid, 2));
				accounts.Add(rival);
				All.Add(rival);
				Arena.Join(accounts, rival);
			}
		}
	}
}
