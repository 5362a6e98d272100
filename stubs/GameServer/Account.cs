// Stand-in for the game server: one player account kept in memory, with the player's city (PBViewUser).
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
		/// A new player: a made-up email and password unless given, level 1, some gold and mojo, VIP level 0, no
		/// instance level played yet, no fate star, no crusade stage, no arena rank, the new-server event open for a week with its
		/// first day's login task done, the starting hero and one artifact of the kind artifactGid.
		/// </summary>
		public Account(long id, string email, string password, int artifactGid)
		{
			this.Id = id;
			this.Email = string.IsNullOrEmpty(email) ? "player" + id + "@le2" : email;
			this.Password = string.IsNullOrEmpty(password) ? "pw" + id : password;
			PBViewUserSimple info = new PBViewUserSimple();
			info.id = (int)id;
			info.name = "Player" + id;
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
			this.City.userServerAttr = new PBViewUserOpenServerAttr();
			this.City.userServerAttr.newerTaskActiveLeftTime = 7 * 24 * 3600;
			this.City.userServerAttr.newerTaskGotRewardLeftTime = 7 * 24 * 3600;
			this.City.destiny = new PBViewDestiny();
			this.City.destiny.userId = (int)id;
			this.City.newerTaskPattern.Add(new config.PBNewerTaskPatternConf { day = 1, taskGids = { 1, 2 } });
			this.City.hasNewerTask = true;
			this.City.newerTasks.Add(new PBViewUserNewerTask { gid = 1, count = 1, status = 1 });
			this.AddHero(PublicConst.InitHero);
			this.City.hasArtifact = true;
			this.City.artifacts.Add(new PBViewHeroArtifact { id = 1, gid = artifactGid });
		}

		public PBViewHero AddHero(int gid)
		{
			PBViewHero hero = new PBViewHero();
			hero.id = this.City.heroes.Count + 1;
			hero.gid = gid;
			hero.level = 1;
			this.City.heroes.Add(hero);
			return hero;
		}

		/// <summary>
		/// Adds count (which may be negative) of the item gid to the bag.
		/// </summary>
		public void AddItem(int gid, int count)
		{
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
		/// Adds a reward: gold or mojo by their global types, an artifact fragment to the fragments, any other gid to
		/// the bag.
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
		/// The part of the city a reply carries: level, xp, gold, mojo, stamina, power, the buy record, and only the
		/// lists named (the bag with the artifact fragments), flagged as present.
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
			if (heroes)
			{
				part.hasHeroes = true;
				part.heroes.AddRange(this.City.heroes);
			}
			if (items)
			{
				part.hasItems = true;
				part.items.AddRange(this.City.items);
				part.hasArtifactFragment = true;
				part.heroArtFragments.AddRange(this.City.heroArtFragments);
			}
			return part;
		}
	}
}
