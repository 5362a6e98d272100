// Stand-in for the game server: one player account kept in memory, with the player's city (PBViewUser).
using view;

namespace GameServer
{
	public class Account
	{
		public long Id;

		public string Email;

		public string Password;

		public string Token;

		public PBViewUser City = new PBViewUser();

		/// <summary>
		/// A new player: a made-up email and password unless given, level 1, some gold and mojo, VIP level 0, no
		/// instance level played yet, no fate star, no crusade stage, no arena rank, the new-server event open for a week with its
		/// first day's login task done, the starting hero and one artifact of the kind artifactGid, no friend yet.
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
			this.City.hasFriends = this.City.hasFriendsInvite = this.City.hasGift = this.City.hasRelation = true;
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
		/// The part of the city a reply carries: gold, mojo, the buy record, and only the lists named, flagged as
		/// present.
		/// </summary>
		public PBViewUser Part(bool heroes, bool items)
		{
			PBViewUser part = new PBViewUser();
			part.gold = this.City.gold;
			part.mojo = this.City.mojo;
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
			}
			return part;
		}
	}
}
