// Stand-in for the game server: the tower raid: its floors (towerRaidConf) climbed one after another from the user's
// level towerOpenLevel on; the server fights a won floor again with the floor's own opponents, keeps the highest
// floor cleared and gives the floor's rewards; a sweep gives the rewards of every floor cleared, once for each sweep
// left; the top list ranks the players by their highest floor.
using System.Collections.Generic;
using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using rpc;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class TowerRaid
	{
		/// <summary>
		/// The sweeps a new player has.
		/// </summary>
		public const int Sweeps = 1;

		/// <summary>
		/// The floor's opponents (at the floor's number as their level), ready to be fought.
		/// </summary>
		public static void Prepare(Account a, int floor, dynamic r)
		{
			TowerRaidInstanceConfig config = Next(a, floor, r);
			if (config != null)
			{
				r.response.playback = Battle(new ArmyInfo(), Army(config.Opponents, config.InstanceID));
			}
		}

		/// <summary>
		/// The floor after the highest cleared, fought again against its opponents: a win clears it and gives its
		/// rewards.
		/// </summary>
		public static void Fight(Account a, int floor, PlaybackData playback, dynamic r)
		{
			TowerRaidInstanceConfig config = Next(a, floor, r);
			if (config == null || playback == null)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			r.response.summary = Summary(Crusade.Replay(playback, Army(config.Opponents, config.InstanceID)).Result.IsLeftWin);
			if (r.response.summary.leftWin)
			{
				a.City.userRaidTower.maxFloor = floor;
				r.response.reward.AddRange(a.Give(config.Rewards));
			}
			Reply(a, r);
			if (r.response.summary.leftWin)
			{
				Tasks.Progress(a, Tasks.Tower, 1, r);
			}
		}

		/// <summary>
		/// One sweep: the rewards of each floor cleared.
		/// </summary>
		public static void Sweep(Account a, dynamic r)
		{
			PBViewUserRaidTower tower = a.City.userRaidTower;
			if (tower.remainSweepCount <= 0 || tower.maxFloor == 0)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			tower.remainSweepCount--;
			foreach (TowerRaidInstanceConfig config in conf.Cfg.towerRaidConf.FindAll(e => e.InstanceID <= tower.maxFloor))
			{
				PBRaidTowerSweepMessage.PBTowerSweepReward floor = new PBRaidTowerSweepMessage.PBTowerSweepReward { raidGid = config.InstanceID };
				floor.reward.AddRange(a.Give(config.Rewards));
				r.response.rewards.Add(floor);
			}
			Reply(a, r);
		}

		/// <summary>
		/// The players by their highest floor, the highest first.
		/// </summary>
		public static void TopRank(Account a, List<Account> accounts, dynamic r)
		{
			List<Account> ranked = accounts.FindAll(e => e.City.userRaidTower.maxFloor > 0);
			ranked.Sort((x, y) => y.City.userRaidTower.maxFloor.CompareTo(x.City.userRaidTower.maxFloor));
			for (int i = 0; i < ranked.Count; i++)
			{
				r.response.topRankItems.Add(new PBViewRaidTowerRankItem { rank = i + 1, user = ranked[i].City.userInfo, floor = ranked[i].City.userRaidTower.maxFloor });
			}
			Reply(a, r);
		}

		/// <summary>
		/// The floor's config when it is the one after the highest cleared and the user's level opens the tower; null,
		/// with the error set, otherwise.
		/// </summary>
		private static TowerRaidInstanceConfig Next(Account a, int floor, dynamic r)
		{
			TowerRaidInstanceConfig config = conf.Cfg.towerRaidConf.Find(e => e.InstanceID == floor);
			if (config == null || floor != a.City.userRaidTower.maxFloor + 1 || a.City.level < conf.Cfg.globalConf.towerOpenLevel)
			{
				r.commonResponse.error = ErrorNotEnough;
				return null;
			}
			return config;
		}

		/// <summary>
		/// The opponents at the level, side by side from the front.
		/// </summary>
		internal static ArmyInfo Army(List<InstanceLevelConfig.Opponent> opponents, int level)
		{
			ArmyInfo army = new ArmyInfo();
			foreach (InstanceLevelConfig.Opponent e in opponents)
			{
				int left = 2 * army.AllWarriors.Count;
				army.AddWarrior(e.Gid.IsHero() ? new HeroInfo(e.Gid, level, 0, 0, 0, left, 0) : new WarriorInfo(e.Gid, level, left, 0));
			}
			return army;
		}

		private static void Reply(Account a, dynamic r)
		{
			r.commonResponse.city = a.Part(false, true);
			r.commonResponse.city.userRaidTower = a.City.userRaidTower;
		}
	}
}
