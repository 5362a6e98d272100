// Stand-in for the game server: sweeps of won levels and the star chests of the level map.
using System.Linq;
using config;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Levels
	{
		/// <summary>
		/// A request the rules refuse whatever the account holds: a level not won with three stars, a user level below the
		/// sweep's, a chest not earned or already opened.
		/// </summary>
		public const int ErrorRefused = 5;

		/// <summary>
		/// count rounds of a level won with three stars, each taking a sweep ticket, the level's stamina and a play (an
		/// elite play for an elite level), and giving what a won level gives: its gold, exp and rewards, listed by round.
		/// Several rounds need the repeated sweep's level and VIP.
		/// </summary>
		public static void Sweep(Account a, int levelId, int count, dynamic r)
		{
			InstanceLevelConfig level = conf.InstanceConfMgr.GetInstanceLevelConfig(levelId);
			PBGlobalConf global = conf.Cfg.globalConf;
			if (level == null || count < 1 || a.Level(levelId).star < 3 || a.City.level < (count > 1 ? global.repeatSweepOpenLevel : global.sweepOpenLevel) || (count > 1 && !conf.GetVipConf(a.City.vip.vipLevel).canSweepRepeatedly))
			{
				r.commonResponse.error = ErrorRefused;
				return;
			}
			PBViewItem tickets = a.City.items.Find(e => e.gid == global.sweepItemId);
			int elite = level.IsNormalLevel ? 0 : count;
			if (tickets == null || tickets.count < count || a.City.stamina < count * level.StaminaCost || a.Level(levelId).count + count > level.MaxPlayCount || a.City.dailyElitInstanceCount + elite > global.eliteInstanceDayCount)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			tickets.count -= count;
			a.City.stamina -= count * level.StaminaCost;
			a.Level(levelId).count += count;
			a.City.dailyElitInstanceCount += elite;
			for (int i = 0; i < count; i++)
			{
				rpc.PBInstanceSweepMessage.PBSweepReward round = new rpc.PBInstanceSweepMessage.PBSweepReward();
				round.reward.Add(new PBViewReward { type = (int)GlobalType.Gold, count = level.Gold });
				round.reward.Add(new PBViewReward { type = (int)GlobalType.PlayerXP, count = level.PlayerExp });
				round.reward.AddRange(GiveLevel(a, level));
				r.response.result.Add(round);
			}
			r.commonResponse.city = a.Part(false, true);
			r.commonResponse.city.instance = a.City.instance;
			r.commonResponse.city.dailyElitInstanceCount = a.City.dailyElitInstanceCount;
		}

		/// <summary>
		/// Star chest tier of an instance, once the stars won at the instance's levels reach the tier's: marked opened in
		/// the city, its config rewards go to the bag. A tier not earned or opened before is refused.
		/// </summary>
		public static void OpenChest(Account a, int instanceId, int tier, dynamic r)
		{
			InstanceChestConfig config;
			conf.InstanceChestConfMgr.ChestConfigDict.TryGetValue(instanceId, out config);
			int stars = a.City.instance.levels.Where(e => conf.InstanceConfMgr.GetInstanceLevelConfig(e.levelId)?.InstanceID == instanceId).Sum(e => e.star);
			a.City.starChest = a.City.starChest ?? new PBViewStarChest();
			PBViewStarChest.PBChest chest = a.City.starChest.chests.Find(e => e.instanceId == instanceId);
			if (config == null || tier < 0 || tier >= config.Stars.Count || stars < config.Stars[tier] || (chest != null && chest.opened.Contains(tier)))
			{
				r.commonResponse.error = ErrorRefused;
				return;
			}
			if (chest == null)
			{
				chest = new PBViewStarChest.PBChest { instanceId = instanceId };
				a.City.starChest.chests.Add(chest);
			}
			chest.opened.Add(tier);
			r.response.reward.AddRange(a.Give(config.Rewards[tier]));
			r.commonResponse.city = a.Part(false, true);
			r.commonResponse.city.starChest = a.City.starChest;
		}
	}
}
