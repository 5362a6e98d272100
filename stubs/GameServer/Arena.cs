// Stand-in for the game server: the arena and the loot. Every account holds an arena rank (0 the best: the order the
// accounts came in, changed by won fights) and score; a fight, in the arena or for a fragment, takes the player's power
// and is fought by the battle simulation between the heroes the player placed and the other account's heroes.
using System;
using System.Collections.Generic;
using System.Linq;
using config;
using LittleEmpire2.GameLogic;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Arena
	{
		/// <summary>
		/// The power a fight takes (the cost the arena screen shows), the score a won fight gives (the lost side loses
		/// half of it), the length of the top list, and the game's code for an opponent not found.
		/// </summary>
		public const int PowerCost = 2;

		public const int WinScore = 10;

		public const int TopCount = 50;

		public const int ErrorNoOpponent = 451;

		/// <summary>
		/// An account joins the arena last, with opponents offered.
		/// </summary>
		public static void Join(List<Account> accounts, Account a)
		{
			a.City.arena.rank = accounts.Count - 1;
			a.City.arena.score = 0;
			a.City.arenaOpps = Offer(accounts, a);
		}

		/// <summary>
		/// New opponents at the price of the day's next refresh (the last price once the list's end is reached).
		/// </summary>
		public static void Refresh(List<Account> accounts, Account a, dynamic r)
		{
			List<int> prices = conf.Cfg.globalConf.arenaRefreshMojo;
			if (Pay(a, prices[Math.Min(a.City.arena.dailyRefreshCount, prices.Count - 1)], false, r))
			{
				a.City.arena.dailyRefreshCount++;
				a.City.arenaOpps = Offer(accounts, a);
				r.response.opps.AddRange(a.City.arenaOpps);
				r.commonResponse.city = City(a, false);
			}
		}

		public static void Top(List<Account> accounts, dynamic r)
		{
			foreach (Account e in accounts.OrderBy(e => e.City.arena.rank).Take(TopCount))
			{
				r.response.topRankItems.Add(new PBViewPVPRankItem { id = (int)e.Id, name = e.City.userInfo.name, rank = e.City.arena.rank, power = Power(e) });
			}
		}

		/// <summary>
		/// An arena fight: the winner gains the score, the loser loses half of it, and a winner ranked below the loser
		/// takes the loser's rank; the player gets new opponents.
		/// </summary>
		public static void Fight(List<Account> accounts, Account a, long oppId, List<long> layout, dynamic r)
		{
			Predicate<Account> anyone = e => true;
			Account opp = Fight(accounts, a, oppId, layout, anyone, r);
			if (opp == null)
			{
				return;
			}
			PBViewArenaPVP winner = r.response.summary.leftWin ? a.City.arena : opp.City.arena, loser = winner == a.City.arena ? opp.City.arena : a.City.arena;
			winner.score += WinScore;
			loser.score = Math.Max(0, loser.score - WinScore / 2);
			if (winner.rank > loser.rank)
			{
				(winner.rank, loser.rank) = (loser.rank, winner.rank);
			}
			a.City.arena.bestRank = a.City.arena.bestRank == -1 ? a.City.arena.rank : Math.Min(a.City.arena.bestRank, a.City.arena.rank);
			if (winner == a.City.arena)
			{
				r.response.reward.Add(new PBViewReward { type = (int)GlobalType.ArenaScore, count = WinScore });
			}
			r.response.oppName = opp.City.userInfo.name;
			a.City.arenaOpps = Offer(accounts, a);
			r.response.opps.AddRange(a.City.arenaOpps);
			r.commonResponse.city = City(a, false);
		}

		/// <summary>
		/// An item of the arena shop for its price in score, once.
		/// </summary>
		public static void Exchange(Account a, int gid, dynamic r)
		{
			PBArenaShopConf item = conf.Cfg.arenaShopConf.Find(e => e.gid == gid);
			if (item == null || a.City.buyRecord.Exists(e => e.gid == gid) || a.City.arena.score < item.scorePrice)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			a.City.arena.score -= item.scorePrice;
			a.Give(gid, 1);
			a.City.buyRecord.Add(new PBViewUserBuyRecord { gid = gid, dailyCount = 1 });
			r.commonResponse.city = City(a, true);
		}

		/// <summary>
		/// The other accounts that hold the artifact fragment.
		/// </summary>
		public static void Holders(List<Account> accounts, Account a, int fragmentId, dynamic r)
		{
			foreach (Account e in accounts.FindAll(e => e != a && Held(e, fragmentId) != null))
			{
				r.response.opps.Add(Opponent(e));
			}
		}

		/// <summary>
		/// A fight for one of the opponent's fragments, which a win takes.
		/// </summary>
		public static void Loot(List<Account> accounts, Account a, long oppId, int fragmentId, List<long> layout, dynamic r)
		{
			Predicate<Account> holder = e => Held(e, fragmentId) != null;
			Account opp = Fight(accounts, a, oppId, layout, holder, r);
			if (opp == null)
			{
				return;
			}
			if (r.response.summary.leftWin)
			{
				Held(opp, fragmentId).count--;
				a.Give(fragmentId, 1);
				r.response.reward.Add(new PBViewReward { type = fragmentId, count = 1 });
			}
			r.commonResponse.city = a.Part(false, true);
		}

		private static PBViewArtifactFragment Held(Account a, int fragmentId)
		{
			return a.City.heroArtFragments.Find(e => e.gid == fragmentId && e.count > 0);
		}

		/// <summary>
		/// The fight of the heroes the layout places against the other account of that id, if it is a target, for the
		/// power it takes: the opponent, or null with the error set.
		/// </summary>
		private static Account Fight(List<Account> accounts, Account a, long oppId, List<long> layout, Predicate<Account> target, dynamic r)
		{
			Account opp = accounts.Find(e => e.Id == oppId && e != a && target(e));
			if (opp == null || a.City.power < PowerCost)
			{
				r.commonResponse.error = opp == null ? ErrorNoOpponent : ErrorNotEnough;
				return null;
			}
			a.City.power -= PowerCost;
			r.response.playback = GameServer.Fight(a, layout, opp, r);
			return opp;
		}

		/// <summary>
		/// The player's own row and up to three others drawn from those ranked above (below, for the first), best first.
		/// </summary>
		private static List<PBViewPVPOpponent> Offer(List<Account> accounts, Account a)
		{
			List<Account> others = accounts.FindAll(e => e.City.arena.rank < a.City.arena.rank);
			others = others.Count > 0 ? others : accounts.FindAll(e => e != a);
			List<Account> offered = new List<Account> { a };
			while (offered.Count < 4 && others.Count > 0)
			{
				offered.Add(others[random.Next(others.Count)]);
				others.Remove(offered[offered.Count - 1]);
			}
			return offered.OrderBy(e => e.City.arena.rank).Select(Opponent).ToList();
		}

		/// <summary>
		/// The opponents offered to the player, its own row at its power now.
		/// </summary>
		public static List<PBViewPVPOpponent> Rows(Account a)
		{
			a.City.arenaOpps.Find(e => e.userSimple == a.City.userInfo).powerRank = Power(a);
			return a.City.arenaOpps;
		}

		/// <summary>
		/// The account as others see it, at its level now.
		/// </summary>
		private static PBViewPVPOpponent Opponent(Account a)
		{
			a.City.userInfo.level = a.City.level;
			return new PBViewPVPOpponent { userSimple = a.City.userInfo, pvpRank = a.City.arena, powerRank = Power(a) };
		}

		/// <summary>
		/// An account's power: the levels of its heroes.
		/// </summary>
		internal static int Power(Account a)
		{
			return a.City.heroes.Sum(e => e.level);
		}

		private static PBViewUser City(Account a, bool items)
		{
			PBViewUser part = a.Part(false, items);
			part.arena = a.City.arena;
			return part;
		}
	}
}
