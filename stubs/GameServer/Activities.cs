// Stand-in for the game server: the activities it runs (sent at login, each open for a week) and each player's record of
// them (PBViewUserActivity in the city). Sign-in and return count the days the player logged in (value1, the last
// day in value2) and today's sign-in claim (otherView); the other records list in their first entry what was claimed
// or bought: the return day, the level less one, the direct-buy rule id with a 0 after it, the exchange rule id once a
// purchase. The ranking orders the accounts by the levels of their heroes. The cycle activity (the city's loopReward)
// moves on a day, and gives that day's items, at the first login of each day.
using System;
using System.Collections.Generic;
using System.Linq;
using config;
using game;
using LittleEmpire2.GameLogic.UI;
using userconfigs;
using view;

namespace GameServer
{
	public static class Activities
	{
		private static readonly long End = DateTimeOffset.UtcNow.AddDays(7).ToUnixTimeMilliseconds();

		/// <summary>
		/// The notice comes first: the activity screen opens on it. Rule values: the day or level for sign-in, return and
		/// new level; the price in mojo and the most purchases for the exchange shop; the amount paid for direct buy; the
		/// kind of ranking and the best rank rewarded for the ranking.
		/// </summary>
		public static readonly List<PBActivityConf> Confs = new List<PBActivityConf>
		{
			Conf(2, Constants.ACTIVITY_ID_MAGIC_WORD),
			Conf(3, Constants.ACTIVITY_ID_SIGNIN, Rule(1, "1", 50000063, 2), Rule(2, "2", 50000001, 1), Rule(3, "3", 50000010, 5)),
			Conf(4, Constants.ACTIVITY_ID_RECOVER, Rule(1, "1", 50000064, 2), Rule(2, "2", 50000063, 3)),
			Conf(5, Constants.ACTIVITY_ID_NEW_LEVEL, Rule(1, "2", 50000001, 1), Rule(2, "3", 50000002, 1)),
			Conf(6, Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN, Rule(1, "30", 50000063, 1, "3"), Rule(2, "60", 50000001, 1, "1")),
			Conf(7, Constants.ACTIVITY_ID_BUY, Rule(1, "100", 50000002, 2)),
			Conf(8, Constants.ACTIVITY_ID_FUND),
			Conf(9, Constants.ACTIVITY_ID_PVP_RANK, Rule(1, "1", 50000002, 3, "1")),
		};

		/// <summary>
		/// The cycle activity: the items (gid, count) each day of the cycle gives.
		/// </summary>
		private static readonly int[][] Loop = { new[] { 50000063, 1 }, new[] { 50000064, 2 }, new[] { 50000010, 3 } };

		/// <summary>
		/// Sends the activities; counts a login on a new day for sign-in and return, and moves the cycle on to its next
		/// day, whose items it gives (the day not seen yet until the player opens the cycle).
		/// </summary>
		public static void Login(Account a, dynamic r)
		{
			int today = (int)(DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 86400);
			bool newDay = false;
			foreach (PBActivityConf conf in Confs)
			{
				PBViewUserActivity record = Record(a, conf);
				if ((conf.type == Constants.ACTIVITY_ID_SIGNIN || conf.type == Constants.ACTIVITY_ID_RECOVER) && record.value2 < today)
				{
					record.value1 = Math.Min(record.value1 + 1, conf.rules.Count);
					record.value2 = today;
					record.otherView.hasGotReward = false;
					newDay = true;
				}
			}
			a.City.hasActivity = true;
			r.commonResponse.activityConfs.AddRange(Confs);
			if (a.City.loopReward == null)
			{
				a.City.loopReward = new PBViewUserLoopReward();
				foreach (int[] e in Loop)
				{
					a.City.loopReward.rewardArray.Add(new PBViewUserLoopReward.RewardArray { rewards = { new PBViewReward { type = e[0], count = e[1] } } });
				}
			}
			if (newDay)
			{
				PBViewUserLoopReward loop = a.City.loopReward;
				loop.day = loop.day % Loop.Length + 1;
				loop.isNew = true;
				a.AddItem(Loop[loop.day - 1][0], Loop[loop.day - 1][1]);
			}
		}

		/// <summary>
		/// The player opened the cycle activity: its day is seen.
		/// </summary>
		public static void SeeLoop(Account a, int iconType, dynamic r)
		{
			if (iconType != IndicatorType.IT_LOOP_ACTIVITY || a.City.loopReward == null)
			{
				r.commonResponse.error = Social.ErrorRefused;
				return;
			}
			a.City.loopReward.isNew = false;
			r.commonResponse.city = a.Part(false, false);
			r.commonResponse.city.loopReward = a.City.loopReward;
		}

		/// <summary>
		/// Gives the rewards of a rule once it is reached, once: the day or level (value) for sign-in, return and new
		/// level, the rule id for the others. Gives back the value.
		/// </summary>
		public static int Reward(Account a, int activityId, int value, dynamic r)
		{
			PBActivityConf conf = Confs.Find(e => e.id == activityId);
			PBActivityRuleConf rule = conf == null ? null : conf.rules.Find(e => conf.type == Constants.ACTIVITY_ID_BUY ? e.id == value : e.value1 == value.ToString());
			PBViewUserActivity record = rule == null ? null : Record(a, conf);
			bool reached = false;
			switch (rule == null ? 0 : conf.type)
			{
				case Constants.ACTIVITY_ID_SIGNIN:
					reached = record.value1 == value && !record.otherView.hasGotReward;
					record.otherView.hasGotReward |= reached;
					break;
				case Constants.ACTIVITY_ID_RECOVER:
					reached = record.value1 >= value && Claim(record, value);
					break;
				case Constants.ACTIVITY_ID_NEW_LEVEL:
					reached = a.City.level + 1 >= value && Claim(record, value - 1);
					break;
				case Constants.ACTIVITY_ID_BUY:
					reached = record.value1 >= int.Parse(rule.value1) && Claim(record, value) && Claim(record, 0);
					break;
			}
			if (reached)
			{
				r.response.reward.AddRange(Give(a, rule, r));
			}
			else
			{
				r.commonResponse.error = Social.ErrorRefused;
			}
			return value;
		}

		/// <summary>
		/// Buys a rule of an exchange shop at its price in mojo, up to its number of purchases.
		/// </summary>
		public static void Exchange(Account a, int activityId, int ruleId, dynamic r)
		{
			PBActivityConf conf = Confs.Find(e => e.id == activityId && e.type == Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN);
			PBActivityRuleConf rule = conf == null ? null : conf.rules.Find(e => e.id == ruleId);
			List<int> bought = rule == null ? null : Record(a, conf).data.entry[0].valueIntArray;
			if (rule == null || bought.Count(e => e == ruleId) >= int.Parse(rule.value2))
			{
				r.commonResponse.error = Social.ErrorRefused;
				return;
			}
			if (a.City.mojo < int.Parse(rule.value1))
			{
				r.commonResponse.error = GameServer.ErrorNotEnough;
				return;
			}
			a.City.mojo -= int.Parse(rule.value1);
			bought.Add(ruleId);
			Give(a, rule, r);
		}

		/// <summary>
		/// The accounts by the sum of their heroes' levels, best first, and the player's place.
		/// </summary>
		public static void Rank(Account a, List<Account> accounts, dynamic r)
		{
			List<Account> ranked = accounts.OrderByDescending(Arena.Power).ToList();
			for (int i = 0; i < ranked.Count; i++)
			{
				r.response.name.Add(ranked[i].City.userInfo.name);
				r.response.rank.Add(i + 1);
				r.response.score.Add(Arena.Power(ranked[i]));
				r.response.userId.Add(ranked[i].Id);
			}
			r.response.myRank = ranked.IndexOf(a) + 1;
		}

		/// <summary>
		/// The city part with the player's activity records.
		/// </summary>
		public static PBViewUser Part(Account a, bool items)
		{
			PBViewUser part = a.Part(false, items);
			part.hasActivity = true;
			part.activity.AddRange(a.City.activity);
			return part;
		}

		/// <summary>
		/// Gives the rule's rewards; gives them as the reply shows them.
		/// </summary>
		private static List<PBViewReward> Give(Account a, PBActivityRuleConf rule, dynamic r)
		{
			List<PBViewReward> given = a.Give(rule.packageMessage.rewards);
			r.commonResponse.city = Part(a, true);
			return given;
		}

		/// <summary>
		/// Adds the value to the record's list unless it is there (a 0 is always added).
		/// </summary>
		private static bool Claim(PBViewUserActivity record, int value)
		{
			List<int> claimed = record.data.entry[0].valueIntArray;
			if (value != 0 && claimed.Contains(value))
			{
				return false;
			}
			claimed.Add(value);
			return true;
		}

		private static PBViewUserActivity Record(Account a, PBActivityConf conf)
		{
			PBViewUserActivity record = a.City.activity.Find(e => e.activityId == conf.id);
			if (record == null)
			{
				record = new PBViewUserActivity { actitityType = conf.type, activityId = conf.id, otherView = new PBViewUserActivity.PBActivityOtherView() };
				record.data = new PBViewUserActivity.PBUserExtendData();
				record.data.entry.Add(new PBViewUserActivity.PBUserExtendData.PBUserActivityEntry { key = "0" });
				a.City.activity.Add(record);
			}
			return record;
		}

		private static PBActivityConf Conf(int id, int type, params PBActivityRuleConf[] rules)
		{
			PBActivityConf conf = new PBActivityConf { id = id, type = type, endTime = End };
			foreach (PBActivityRuleConf rule in rules)
			{
				rule.activityId = id;
				conf.rules.Add(rule);
			}
			return conf;
		}

		private static PBActivityRuleConf Rule(int id, string value1, int gid, int count, string value2 = null)
		{
			PBActivityRuleConf rule = new PBActivityRuleConf { id = id, value1 = value1, value2 = value2, packageMessage = new PBGiftpackageConf() };
			rule.packageMessage.rewards.Add(new PBConfReward { type = gid, count = count });
			return rule;
		}
	}
}
