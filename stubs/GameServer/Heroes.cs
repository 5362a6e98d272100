// Stand-in for the game server: the hero actions: the tavern's draws, evolution, levels, soldiers, equipment and fate,
// each paid at the config's price and refused with ErrorNotEnough when the account is short or nothing is left to raise.
using System;
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Heroes
	{
		/// <summary>
		/// Seconds until a tavern's single draw is free again after a free one: the gold tavern, the mojo tavern.
		/// </summary>
		public static readonly int[] FreeWait = { 600, 24 * 3600 };

		/// <summary>
		/// The soul fragments a drawn hero gives when the player already has it.
		/// </summary>
		public const int SoulsOfADrawnHero = 10;

		/// <summary>
		/// A single draw is free while the tavern's wait is over and its free draws of the day are not used up;
		/// otherwise it and a ten-draw cost the tavern's price, in gold for the gold tavern (type 0), else in mojo.
		/// </summary>
		public static void Recruit(Account a, int type, bool ten, dynamic r)
		{
			PBTavernConf tavern = conf.GetTavernConf(type);
			PBViewUserTavern state = a.Tavern();
			bool free = !ten && (type == 0 ? state.smallCDLeftTime == 0 && state.dailyCustomCount < tavern.maxDailyCount : state.middleCDLeftTime == 0 && state.dailyElitCount < tavern.maxDailyCount);
			if (!free && !Pay(a, (ten ? tavern.tenCost : tavern.cost).count, type == 0, r))
			{
				return;
			}
			if (free)
			{
				a.FreeRecruitAt[type] = DateTime.UtcNow.AddSeconds(FreeWait[type]);
				state.dailyCustomCount += type == 0 ? 1 : 0;
				state.dailyElitCount += type == 0 ? 0 : 1;
			}
			Draw(a, ten ? 10 : 1, r);
			Tasks.Progress(a, Tasks.Recruit, ten ? 10 : 1, r);
		}

		/// <summary>
		/// Heroes drawn at random from the config's heroes other than the main one; a hero the player has comes as its
		/// soul fragments.
		/// </summary>
		public static void Draw(Account a, int count, dynamic r)
		{
			List<PBWarriorItemConf> heroes = conf.Cfg.warriorConf.FindAll(e => e.gid.IsHero() && e.gid != PublicConst.InitHero);
			for (int i = 0; i < count; i++)
			{
				PBWarriorItemConf hero = heroes[random.Next(heroes.Count)];
				PBViewUserReward reward = new PBViewUserReward { type = hero.gid, count = 1 };
				if (a.City.heroes.Exists(e => e.gid == hero.gid))
				{
					reward = new PBViewUserReward { type = hero.sfId, count = SoulsOfADrawnHero, fromHero = true };
					a.Give(hero.sfId, SoulsOfADrawnHero);
				}
				else
				{
					a.AddHero(hero.gid);
				}
				r.response.rewards.Add(reward);
			}
			r.commonResponse.city = a.Part(true, false);
			r.commonResponse.city.hasSoulFragments = true;
			r.commonResponse.city.soulFragments.AddRange(a.City.soulFragments);
			r.commonResponse.city.hasEquips = true;
			r.commonResponse.city.equips.AddRange(a.City.equips);
			r.commonResponse.city.army = a.City.army;
		}

		/// <summary>
		/// The hero's next star, at the gold its config names for its current star.
		/// </summary>
		public static void Evolve(Account a, int gid, int nextStar, dynamic r)
		{
			PBViewHero hero = a.City.heroes.Find(e => e.gid == gid);
			List<int> prices = conf.GetWarriorConf(gid).evolveGold;
			if (hero == null || nextStar != hero.upgrade + 1 || hero.upgrade >= prices.Count)
			{
				r.commonResponse.error = ErrorNotEnough;
			}
			else if (Pay(a, prices[hero.upgrade], true, r))
			{
				hero.upgrade++;
				r.commonResponse.city = a.Part(true, false);
			}
		}

		/// <summary>
		/// The soldiers the hero leads rise by levels, each at the soldier's upgrade gold times the level reached.
		/// </summary>
		public static void UpgradeSoldiers(Account a, long heroId, int levels, dynamic r)
		{
			PBViewHero hero = a.City.heroes.Find(e => e.id == heroId);
			PBWarriorItemConf soldier = hero == null ? null : conf.GetWarriorConf(conf.GetWarriorConf(hero.gid).soldier);
			PBViewSoldierLevel army = soldier == null ? null : a.City.army.soldierLevel.Find(e => e.type == soldier.gid);
			int price = 0;
			for (int i = 1; army != null && i <= levels; i++)
			{
				price += soldier.upgradeGold * (army.level + i);
			}
			if (army == null || levels < 1)
			{
				r.commonResponse.error = ErrorNotEnough;
			}
			else if (Pay(a, price, true, r))
			{
				army.level += levels;
				r.commonResponse.city = a.Part(false, false);
				r.commonResponse.city.army = a.City.army;
			}
		}

		/// <summary>
		/// Break-out raises the hero one level, up to the player's level, at the gold of the hero's evolution from its
		/// current star.
		/// </summary>
		public static void BreakOut(Account a, long heroId, dynamic r)
		{
			PBViewHero hero = a.City.heroes.Find(e => e.id == heroId);
			List<int> prices = hero == null ? null : conf.GetWarriorConf(hero.gid).evolveGold;
			if (hero == null || hero.level >= a.City.level || prices.Count == 0)
			{
				r.commonResponse.error = ErrorNotEnough;
			}
			else if (Pay(a, prices[Math.Min(hero.upgrade, prices.Count - 1)], true, r))
			{
				hero.level++;
				r.commonResponse.city = a.Part(true, false);
			}
		}

		/// <summary>
		/// Every equipment the hero wears rises to the player's level, at the enhance gold of each level passed times the
		/// equipment's factor.
		/// </summary>
		public static void EnhanceAllEquip(Account a, long heroId, dynamic r)
		{
			List<PBViewEquip> worn = a.City.equips.FindAll(e => e.heroId == heroId && e.level < a.City.level);
			int price = 0;
			foreach (PBViewEquip equip in worn)
			{
				double gold = 0;
				for (int i = equip.level; i < a.City.level; i++)
				{
					gold += conf.Cfg.equipEnhanceConfs.enhanceGold[i] * conf.GetEquipConf(equip.gid).enhanceFactor;
				}
				price += (int)gold;
			}
			if (worn.Count == 0)
			{
				r.commonResponse.error = ErrorNotEnough;
			}
			else if (Pay(a, price, true, r))
			{
				worn.ForEach(e => e.level = a.City.level);
				r.commonResponse.city = a.Part(false, false);
				r.commonResponse.city.hasEquips = true;
				r.commonResponse.city.equips.AddRange(a.City.equips);
			}
		}

		/// <summary>
		/// The next fate level takes the stars and the gold its config names for the current one.
		/// </summary>
		public static void UpgradeDestiny(Account a, int nextLevel, dynamic r)
		{
			PBViewDestiny destiny = a.Part(false, false).destiny;
			PBHeroDestinyConf next = conf.GetDestinyConf(destiny.level);
			if (next == null || nextLevel != destiny.level + 1 || destiny.battleStar < next.needStar)
			{
				r.commonResponse.error = ErrorNotEnough;
			}
			else if (Pay(a, next.needGold, true, r))
			{
				destiny.level++;
				a.StarsSpent += next.needStar;
				r.commonResponse.city = a.Part(false, false);
			}
		}
	}
}
