// Stand-in for the game server: one player account kept in memory, with the player's city (PBViewUser).
using System;
using System.Collections.Generic;
using System.Linq;
using config;
using LittleEmpire2.GameLogic;
using view;

namespace GameServer
{
	public class Account
	{
		/// <summary>
		/// The exp that raises a user by one level, and the stamina each level gained gives.
		/// </summary>
		public const int ExpPerLevel = 60;

		public const int StaminaPerLevel = 30;

		public long Id;

		public string Email;

		public string Password;

		public string Token;

		public PBViewUser City = new PBViewUser();

		/// <summary>
		/// A new player: a made-up email and password unless given, a name the player has not set yet, level 1, some gold and mojo, VIP level 0, no
		/// instance level played yet, no fate star, no crusade stage, no arena rank, the new-server event open for a week with its
		/// tasks of the config, the starting hero and one artifact of the kind artifactGid, no friend yet, no tower floor
		/// cleared, the raids' plays.
		/// </summary>
		public Account(long id, string email, string password, int artifactGid)
		{
			this.Id = id;
			this.Email = string.IsNullOrEmpty(email) ? "player" + id + "@le2" : email;
			this.Password = string.IsNullOrEmpty(password) ? "pw" + id : password;
			PBViewUserSimple info = new PBViewUserSimple();
			info.id = (int)id;
			info.name = "Player" + id;
			info.isSetName = false;
			info.email = this.Email;
			this.City.userInfo = info;
			this.City.level = 1;
			this.City.cityLevel = 1;
			this.City.gold = 1000;
			this.City.mojo = 1000;
			this.City.power = 30;
			this.City.stamina = 30;
			this.City.hasItems = true;
			this.City.hasHeroes = true;
			this.City.vip = new PBViewUserVip();
			this.City.instance = new PBViewInstance();
			this.City.crusade = new PBViewCrusade();
			this.City.arena = new PBViewArenaPVP();
			this.City.arena.bestRank = -1;
			this.City.userRaidTower = new PBViewUserRaidTower { remainSweepCount = TowerRaid.Sweeps };
			this.City.raidInstance = RaidInstance.Record();
			this.City.userServerAttr = new PBViewUserOpenServerAttr();
			this.City.userServerAttr.newerTaskActiveLeftTime = 7 * 24 * 3600;
			this.City.userServerAttr.newerTaskGotRewardLeftTime = 7 * 24 * 3600;
			this.City.destiny = new PBViewDestiny();
			this.City.destiny.userId = (int)id;
			this.City.newerTaskPattern.Add(new config.PBNewerTaskPatternConf { day = 1, taskGids = { 1, 2, 4 } });
			this.City.newerTaskPattern.Add(new config.PBNewerTaskPatternConf { day = 2, taskGids = { 3 } });
			Tasks.Start(this.City);
			this.City.tavern = new PBViewUserTavern();
			this.City.army = new PBViewArmy { hasSoldierLevel = true };
			this.AddHero(PublicConst.InitHero);
			this.City.hasArtifact = true;
			this.City.hasArtifactFragment = true;
			this.City.artifacts.Add(new PBViewHeroArtifact { id = 1, gid = artifactGid });
			this.City.hasFriends = this.City.hasFriendsInvite = this.City.hasGift = this.City.hasRelation = true;
		}

		/// <summary>
		/// When each tavern's single draw (gold, mojo) is free again, the day its draw counts are of, and the fate stars
		/// spent.
		/// </summary>
		public DateTime[] FreeRecruitAt = { DateTime.MinValue, DateTime.MinValue };

		private DateTime tavernDay = DateTime.UtcNow.Date;

		public int StarsSpent;

		/// <summary>
		/// A hero at level 1 with the skills (level 1) and the equipment (level 0) its config names by slot; the
		/// soldier type it leads joins the army at level 1.
		/// </summary>
		public PBViewHero AddHero(int gid)
		{
			PBWarriorItemConf conf = GameServer.conf.GetWarriorConf(gid);
			PBViewHero hero = new PBViewHero();
			hero.id = this.City.heroes.Count + 1;
			hero.gid = gid;
			hero.level = 1;
			List<int> skills = conf.skills;
			hero.skill1Gid = skills.Count > 0 ? skills[0] : 0;
			hero.skill2Gid = skills.Count > 1 ? skills[1] : 0;
			hero.skill3Gid = skills.Count > 2 ? skills[2] : 0;
			hero.skill4Gid = skills.Count > 3 ? skills[3] : 0;
			hero.skill1Level = hero.skill2Level = hero.skill3Level = hero.skill4Level = 1;
			Action<long>[] slots = { e => hero.weaponId = e, e => hero.clothId = e, e => hero.armetId = e, e => hero.decorationLeftId = e, e => hero.decorationRightId = e };
			for (int i = 0; i < conf.equips.Count && i < slots.Length; i++)
			{
				PBViewEquip equip = new PBViewEquip { id = this.City.equips.Count + 1, gid = conf.equips[i], heroId = hero.id };
				this.City.equips.Add(equip);
				slots[i](equip.id);
			}
			this.City.hasEquips = true;
			if (conf.soldier != 0 && !this.City.army.soldierLevel.Exists(e => e.type == conf.soldier))
			{
				this.City.army.soldierLevel.Add(new PBViewSoldierLevel { type = conf.soldier, level = 1 });
			}
			this.City.heroes.Add(hero);
			return hero;
		}

		/// <summary>
		/// The tavern now: the seconds until each free draw, and today's draw counts (a new day starts them anew).
		/// </summary>
		public PBViewUserTavern Tavern()
		{
			if (this.tavernDay != DateTime.UtcNow.Date)
			{
				this.tavernDay = DateTime.UtcNow.Date;
				this.City.tavern.dailyCustomCount = this.City.tavern.dailyElitCount = 0;
			}
			this.City.tavern.smallCDLeftTime = (int)Math.Max(0, (this.FreeRecruitAt[0] - DateTime.UtcNow).TotalSeconds);
			this.City.tavern.middleCDLeftTime = (int)Math.Max(0, (this.FreeRecruitAt[1] - DateTime.UtcNow).TotalSeconds);
			return this.City.tavern;
		}

		/// <summary>
		/// Adds count (which may be negative) of the item gid to the bag; an artifact gid adds that many artifacts.
		/// </summary>
		public void AddItem(int gid, int count)
		{
			if (((GlobalType)gid).IsArtifact())
			{
				for (int i = 0; i < count; i++)
				{
					this.City.artifacts.Add(new PBViewHeroArtifact { id = this.City.artifacts.Max(e => e.id) + 1, gid = gid });
				}
				return;
			}
			PBViewItem item = this.City.items.Find(e => e.gid == gid);
			if (item == null)
			{
				item = new PBViewItem();
				item.id = this.City.items.Count + 1;
				item.gid = gid;
				this.City.items.Add(item);
			}
			item.count += count;
		}

		/// <summary>
		/// Adds each reward; gives them as a reply lists them.
		/// </summary>
		public List<PBViewReward> Give(List<PBConfReward> rewards)
		{
			return rewards.ConvertAll(e =>
			{
				this.Give(e.type, e.count);
				return new PBViewReward { type = e.type, count = e.count, level = e.level };
			});
		}

		/// <summary>
		/// Adds a reward: gold, mojo or stamina by their global types, an artifact fragment to the fragments, a hero's
		/// soul fragment to the souls, any other gid to the bag.
		/// </summary>
		public void Give(int type, int count)
		{
			if (type == (int)GlobalType.Gold)
			{
				this.City.gold += count;
			}
			else if (type == (int)GlobalType.Mojo)
			{
				this.City.mojo += count;
			}
			else if (type == (int)GlobalType.Stamina)
			{
				this.City.stamina += count;
			}
			else if (GameServer.conf.GetArtifactFragmentConf(type) != null)
			{
				PBViewArtifactFragment fragment = this.City.heroArtFragments.Find(e => e.gid == type);
				if (fragment == null)
				{
					fragment = new PBViewArtifactFragment { gid = type };
					this.City.heroArtFragments.Add(fragment);
				}
				fragment.count += count;
			}
			else if (GameServer.conf.GetSoulConf(type) != null)
			{
				PBViewSoulFragment soul = this.City.soulFragments.Find(e => e.gid == type);
				if (soul == null)
				{
					soul = new PBViewSoulFragment { gid = type };
					this.City.soulFragments.Add(soul);
				}
				soul.count += count;
			}
			else
			{
				this.AddItem(type, count);
			}
		}

		/// <summary>
		/// Exp gained: each ExpPerLevel of it raises the level by one, up to maxLevel, and gives StaminaPerLevel.
		/// </summary>
		public void AddExp(int exp, int maxLevel)
		{
			this.City.xp += exp;
			while (this.City.xp >= ExpPerLevel && this.City.level < maxLevel)
			{
				this.City.xp -= ExpPerLevel;
				this.City.level++;
				this.City.stamina += StaminaPerLevel;
			}
		}

		/// <summary>
		/// The player's record of an instance level, made on first use.
		/// </summary>
		public PBViewInstance.PBLevel Level(int levelId)
		{
			PBViewInstance.PBLevel level = this.City.instance.levels.Find(e => e.levelId == levelId);
			if (level == null)
			{
				level = new PBViewInstance.PBLevel();
				level.levelId = levelId;
				this.City.instance.levels.Add(level);
			}
			return level;
		}

		/// <summary>
		/// The part of the city a reply carries: level, xp, gold, mojo, stamina, power, the buy record, the tavern, the
		/// fate (its stars: those of the won levels less those spent), and only the lists named, flagged as present
		/// (the artifacts, artifact fragments and soul fragments go with the items, the arena rows with the heroes).
		/// </summary>
		public PBViewUser Part(bool heroes, bool items)
		{
			PBViewUser part = new PBViewUser();
			part.level = this.City.level;
			part.xp = this.City.xp;
			part.gold = this.City.gold;
			part.mojo = this.City.mojo;
			part.stamina = this.City.stamina;
			part.power = this.City.power;
			part.buyRecord.AddRange(this.City.buyRecord);
			part.tavern = this.Tavern();
			this.City.destiny.battleStar = this.City.instance.levels.Sum(e => e.star) - this.StarsSpent;
			part.destiny = this.City.destiny;
			if (heroes)
			{
				part.hasHeroes = true;
				part.heroes.AddRange(this.City.heroes);
				part.arenaOpps.AddRange(Arena.Rows(this));
			}
			if (items)
			{
				part.hasItems = true;
				part.items.AddRange(this.City.items);
				part.hasArtifactFragment = true;
				part.heroArtFragments.AddRange(this.City.heroArtFragments);
				part.hasArtifact = true;
				part.artifacts.AddRange(this.City.artifacts);
				part.hasSoulFragments = true;
				part.soulFragments.AddRange(this.City.soulFragments);
			}
			return part;
		}
	}
}
