// Stand-in for the game server: answers each request with the same action and the same sub-message, its
// commonResponse.success set and the reply data that the game's success path reads, worked out from the request,
// the in-memory accounts and the game's own config (prices, tavern costs, heroes). Requests other than the server
// list and login need the token of a logged-in account; an action that no sender of the game sends is refused.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using config;
using LBE;
using LBE.Data;
using LBE.Highlord;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using rpc;
using userconfigs;
using view;
using A = rpc.PBBaseMessage.Action;

namespace GameServer
{
	public class GameServer
	{
		public const int ErrorNotLoggedIn = 1;

		public const int ErrorUnknownAction = 2;

		public const int ErrorWrongPassword = 3;

		public const int ErrorNotEnough = 4;

		/// <summary>
		/// The equip position of a hero's artifact (ArtifactListItem); the game's only unequip is the artifact's.
		/// </summary>
		private const int ArtifactSlot = 6;

		/// <summary>
		/// Actions whose reply needs nothing but success: the handler or callback redraws from local data.
		/// </summary>
		private const string SuccessOnly = "layout_army PAY_3PARTY_RECEIPT FRIEND_ADD_BLACK FRIEND_REM_BLACK ENLARGE_FRIEND CHANGE_SIGN heroReset sacrificeHero send_client_error MYSTERY_EXCHANGE GEM_EXCHANGE MYSTERY_AUTO_REFRESH MYSTERY_REFRESH GEM_REFRESH CRUSADE_REFRESH ALLIANCE_EXCHANGE CHANGE_ICON crusade_choose_opponent crusade_reward crusade_friend instanceReset heroCanFight enhanceHeroSkill promoteHero CHARGE_GET_REWARD CHARGE_SET_INVITE_CODE BUY_VIP_REWARD GET_ACTIVATION_CODE_REWARD heroSkillReset mainHeroOpenSkill mainHeroActiveSkill allianceWarMap";

		internal static readonly ConfigureMgr conf = new ConfigureMgr();

		/// <summary>
		/// The lucky wheel (activity type 1100), open for a week: a rule for each turn, with its price in mojo (value1) and
		/// the mojo of the wheel's six sections (value2).
		/// </summary>
		private static readonly PBActivityConf Wheel = new PBActivityConf
		{
			id = 1, type = 1100, endTime = DateTimeOffset.UtcNow.AddDays(7).ToUnixTimeMilliseconds(),
			rules = { new PBActivityRuleConf { id = 1, value1 = "20", value2 = "10,20,30,40,50,100" }, new PBActivityRuleConf { id = 2, value1 = "50", value2 = "30,40,50,60,80,150" }, new PBActivityRuleConf { id = 3, value1 = "100", value2 = "60,80,100,120,160,300" } }
		};

		internal static readonly Random random = new Random();

		private readonly string url;

		private readonly List<Account> accounts = new List<Account>();

		private readonly Dictionary<A, Action<Account, dynamic, dynamic>> replies;

		public GameServer(string url)
		{
			this.url = url;
			Rivals.Add(this.accounts);
			Social.Accounts = this.accounts;
			this.replies = new Dictionary<A, Action<Account, dynamic, dynamic>>
			{
				{ A.getServerList2, (a, q, r) => { r.response.email = a.Email; r.response.password = a.Password; r.response.serverId = 1; r.response.bundleUrl = url + Bundles.Folder; r.response.basechecksum = Bundles.Checksums(false); r.response.pchecksum = Bundles.Checksums(true); r.commonResponse.server = url; } },
				{ A.login, (a, q, r) => { a.Token = Guid.NewGuid().ToString("N"); r.response.token = a.Token; r.commonResponse.city = a.City; Tasks.Progress(a, Tasks.Login, 1, r); r.commonResponse.hasActConf = true; Activities.Login(a, r); r.commonResponse.activityConfs.Add(Wheel); r.commonResponse.chatServer = url + Chat.Path; Home.Login(a, r); } },
				{ A.sync, (a, q, r) => r.commonResponse.city = a.City },
				{ A.recruitHero, (a, q, r) => Heroes.Recruit(a, q.request.type, q.request.isTenRecruite, r) },
				{ A.mysterySummon, (a, q, r) => { if (Pay(a, conf.Cfg.globalConf.mysterySummonMojo, false, r)) Heroes.Draw(a, 1, r); } },
				{ A.convertSoulToHero, (a, q, r) => { a.AddHero(conf.GetSoulConf(q.request.soulGid).recruitHeroId); r.commonResponse.city = a.Part(true, false); } },
				{ A.itemBuy, (a, q, r) => { if (q.request.levelId != 0) { Reset(a, q.request.gid, a.Level((int)q.request.levelId), r); } else { Buy(a, q.request.gid, q.request.count, r); } } },
				{ A.itemUse, (a, q, r) => Use(a, a.City.items.Find(e => e.id == q.request.itemId), q.request.count, r) },
				{ A.instance_prepare, (a, q, r) => { InstanceLevelConfig level = conf.InstanceConfMgr.GetInstanceLevelConfig(q.request.levelId); if (Playable(a, level, r)) r.response.playback = Battle(new ArmyInfo(), Monsters(level)); } },
				{ A.raid_instance_prepare, (a, q, r) => RaidInstance.Prepare(a, q.request.type, q.request.difficulty, r) },
				{ A.raid_instance_fight, (a, q, r) => RaidInstance.Fight(a, q.request.type, q.request.difficulty, q.request.playback, r) },
				{ A.GET_ACTIVITY_REWARD, (a, q, r) => r.response.otherParams = new ActivityParams { valueInt = q.request.activityId == Wheel.id ? Turn(a, r) : Activities.Reward(a, q.request.activityId, q.request.valueInt, r) } },
				{ A.GET_NEWER_TASK_REWARD, (a, q, r) => Tasks.Claim(a, a.City.newerTasks, q.request.taskGid, r) },
				{ A.GET_RANDOM_USER, (a, q, r) => { foreach (Account e in this.accounts) if (e != a) r.response.users.Add(e.City.userInfo); } },
				{ A.crusade_prepare, (a, q, r) => Crusade.Prepare(a, r) },
				{ A.arena_pvp_fight, (a, q, r) => Arena.Fight(this.accounts, a, q.request.oppId, q.request.layout.layout, r) },
				{ A.allianceWarFight, (a, q, r) => r.response.playback = Fight(a, q.request.layout.layout, this.Opponent(a, q.request.oppId), r) },
				{ A.instance_fight, (a, q, r) => Play(a, conf.InstanceConfMgr.GetInstanceLevelConfig(q.request.levelId), q.request, r) },
				{ A.RAID_TOWER_FIGHT, (a, q, r) => TowerRaid.Fight(a, q.request.raidGid, q.request.playback, r) },
				{ A.instanceSweep, (a, q, r) => Levels.Sweep(a, q.request.levelId, q.request.count, r) },
				{ A.CHARGE_GET_SELF_INVITE_CODE, (a, q, r) => r.response.inviteCode = "LE2-" + a.Id },
				{ A.CREATE_PAYMENT_ORDER, (a, q, r) => r.response.orderId = a.Id + "-" + q.request.gid },
				{ A.FIND_USER, (a, q, r) => { Account found = this.accounts.Find(e => e.City.userInfo.name == q.request.name); r.response = found == null ? null : new PBFindUserMessage.PBResponse { user = found.City.userInfo }; } },
				{ A.VISIT_USER, (a, q, r) => Visit(this.Opponent(a, q.request.userId), r) },
				{ A.VisitArmyLayout, (a, q, r) => ArmyLayout(this.Opponent(a, q.request.userId), r) },
				{ A.equipHero, (a, q, r) => { if (q.request.equipPos == ArtifactSlot) Wear(a, q.request.heroId, q.request.equipId, r); } },
				{ A.unEquipHero, (a, q, r) => Wear(a, q.request.heroId, 0, r) },
				{ A.starChestOpen, (a, q, r) => Levels.OpenChest(a, q.request.instanceId, q.request.level, r) },
				{ A.evolveHero, (a, q, r) => Heroes.Evolve(a, q.request.heroGid, q.request.nextStar, r) },
				{ A.heroSoldierUpgrade, (a, q, r) => Heroes.UpgradeSoldiers(a, q.request.hero, q.request.addLevel, r) },
				{ A.heroBreakOut, (a, q, r) => Heroes.BreakOut(a, q.request.heroId, r) },
				{ A.enhanceHeroAllEquip, (a, q, r) => Heroes.EnhanceAllEquip(a, q.request.heroId, r) },
				{ A.destinyUpgrade, (a, q, r) => Heroes.UpgradeDestiny(a, q.request.nextLevel, r) },
				{ A.artifactEnhance, (a, q, r) => Artifacts.Enhance(a, q.request.artifactId, q.request.materials, r) },
				{ A.get_task_reward, (a, q, r) => Tasks.Claim(a, a.City.tasks, (int)q.request.taskId, r) },
				{ A.get_daily_task_reward, (a, q, r) => Tasks.Claim(a, a.City.dailytasks, q.request.taskGId, r) },
				{ A.setName, (a, q, r) => Home.SetName(a, q.request.name, r) },
				{ A.GET_FRIEND_GIFT, (a, q, r) => r.commonResponse.city = Social.Part(a) },
				{ A.INVITE_FRIEND, (a, q, r) => Social.Invite(a, this.accounts.Find(e => e.Id == q.request.friendId), r) },
				{ A.AGREE_INVITE, (a, q, r) => Social.Answer(a, this.accounts, q.request.inviter, true, r) },
				{ A.REJECT_INVITE, (a, q, r) => Social.Answer(a, this.accounts, q.request.inviter, false, r) },
				{ A.DELETE_FRIEND, (a, q, r) => Social.Delete(a, this.accounts.Find(e => e.Id == q.request.friendId), r) },
				{ A.FRIEND_OPT_GIFT, (a, q, r) => Social.Gift(a, this.accounts, q.request, r) },
				{ A.CHAT_BUY_COLD_DOWN, (a, q, r) => Chat.BuyColdDown(a, r) },
				{ A.REFRESH_CAMPAIGN, (a, q, r) => r.commonResponse.city = Activities.Part(a, false) },
				{ A.BUY_ON_SALE_ITEM, (a, q, r) => Activities.Exchange(a, q.request.activityId, q.request.ruleId, r) },
				{ A.GET_ACTIVITY_RANK, (a, q, r) => Activities.Rank(a, this.accounts, r) },
				{ A.CLICK_REFRESH_ICON, (a, q, r) => Activities.SeeLoop(a, q.request.iconType, r) },
				{ A.crusade_change_status, (a, q, r) => Crusade.ChangeStatus(a, q.request.operation, r) },
				{ A.crusade_fight_new, (a, q, r) => Crusade.Fight(a, q.request.stage, q.request.playbacks, r) },
				{ A.CRUSADE_EXCHANGE, (a, q, r) => Crusade.Exchange(a, q.request.gid, r) },
				{ A.RAID_TOWER_PREPARE, (a, q, r) => TowerRaid.Prepare(a, q.request.raidGid, r) },
				{ A.RAID_TOWER_SWEEP, (a, q, r) => TowerRaid.Sweep(a, r) },
				{ A.GET_RAID_TOWER_TOP_RANK, (a, q, r) => TowerRaid.TopRank(a, this.accounts, r) },
				{ A.findPVPOpponent, (a, q, r) => Arena.Refresh(this.accounts, a, r) },
				{ A.getPVPTopRank, (a, q, r) => Arena.Top(this.accounts, r) },
				{ A.ARENA_EXCHANGE, (a, q, r) => Arena.Exchange(a, q.request.gid, r) },
				{ A.arenaGrabFindOpps, (a, q, r) => Arena.Holders(this.accounts, a, q.request.fragmentId, r) },
				{ A.arenaGrabFight, (a, q, r) => Arena.Loot(this.accounts, a, q.request.oppId, q.request.fragmentId, q.request.layout.layout, r) },
			};
			foreach (string action in SuccessOnly.Split(' '))
			{
				this.replies.Add(Enum.Parse<A>(action), (a, q, r) => { });
			}
		}

		public PBBaseMessage Reply(PBBaseMessage request)
		{
			PropertyInfo field = Field(request);
			dynamic q = field.GetValue(request);
			dynamic r = Activator.CreateInstance(field.PropertyType);
			r.commonResponse = new PBCommonResponse();
			PropertyInfo response = field.PropertyType.GetProperty("response");
			if (response != null)
			{
				response.SetValue(r, Activator.CreateInstance(response.PropertyType));
			}
			Account account = null;
			int error = 0;
			if (!this.replies.ContainsKey(request.action))
			{
				error = ErrorUnknownAction;
			}
			else if (request.action == A.getServerList2)
			{
				string email = q.request.newUser ? null : (string.IsNullOrEmpty(q.request.email) ? "channel:" + q.request.channelToken : q.request.email);
				account = this.accounts.Find(e => e.Email == email) ?? this.Add(email, q.request.password);
			}
			else if (request.action == A.login)
			{
				account = this.accounts.Find(e => e.Email == q.request.email && e.Password == q.request.password);
				error = account == null ? ErrorWrongPassword : 0;
			}
			else
			{
				string token = q.commonRequest == null ? null : q.commonRequest.token;
				account = this.accounts.Find(e => e.Token != null && e.Token == token);
				error = account == null ? ErrorNotLoggedIn : 0;
			}
			if (error == 0)
			{
				this.replies[request.action](account, q, r);
				error = r.commonResponse.error;
			}
			r.commonResponse.success = error == 0;
			r.commonResponse.error = error;
			PBBaseMessage reply = new PBBaseMessage();
			reply.action = request.action;
			field.SetValue(reply, r);
			return reply;
		}

		public static PBCommonResponse Common(PBBaseMessage msg)
		{
			object body = Field(msg).GetValue(msg);
			return (PBCommonResponse)body.GetType().GetProperty("commonResponse").GetValue(body);
		}

		private static PropertyInfo Field(PBBaseMessage msg)
		{
			foreach (PropertyInfo field in typeof(PBBaseMessage).GetProperties())
			{
				if (field.PropertyType != typeof(A) && field.GetValue(msg) != null)
				{
					return field;
				}
			}
			return null;
		}

		private Account Add(string email, string password)
		{
			Account account = new Account(this.accounts.Count + 1, email, password, conf.Cfg.artifactConf[0].gid);
			this.accounts.Add(account);
			Arena.Join(this.accounts, account);
			return account;
		}

		/// <summary>
		/// The account with the given user id, or the player's own for an id no account has.
		/// </summary>
		private Account Opponent(Account self, long userId)
		{
			return this.accounts.Find(e => e.Id == userId) ?? self;
		}

		/// <summary>
		/// Takes the price in gold or mojo; false, with the error set, when the account has too little.
		/// </summary>
		internal static bool Pay(Account a, int price, bool gold, dynamic r)
		{
			if ((gold ? a.City.gold : a.City.mojo) < price)
			{
				r.commonResponse.error = ErrorNotEnough;
				return false;
			}
			if (gold)
			{
				a.City.gold -= price;
			}
			else
			{
				a.City.mojo -= price;
			}
			return true;
		}

		/// <summary>
		/// A shop item at its store price in mojo, which rises with each one bought (the buy record).
		/// </summary>
		private static void Buy(Account a, int gid, int count, dynamic r)
		{
			PBStoreConf store = conf.GetStoreItemConf(gid, 0);
			PBViewUserBuyRecord record = a.City.buyRecord.Find(e => e.gid == gid);
			if (record == null)
			{
				record = new PBViewUserBuyRecord();
				record.gid = gid;
				a.City.buyRecord.Add(record);
			}
			int price = 0;
			for (int i = 0; store != null && store.mojoPrice.Count > 0 && i < count; i++)
			{
				price += store.mojoPrice[Math.Min(record.dailyCount + i, store.mojoPrice.Count - 1)];
			}
			if (Pay(a, price, false, r))
			{
				record.dailyCount += count;
				Home.Deliver(a, gid, count);
				r.commonResponse.city = a.Part(false, true);
				Tasks.Progress(a, Tasks.Buy, count, r);
			}
		}

		/// <summary>
		/// A reset bought for a level, at the price for the resets the level already had: it can be played again
		/// today.
		/// </summary>
		private static void Reset(Account a, int gid, PBViewInstance.PBLevel level, dynamic r)
		{
			PBStoreConf store = conf.GetStoreItemConf(gid, 0);
			if (Pay(a, store.mojoPrice[Math.Min(level.resetCount, store.mojoPrice.Count - 1)], false, r))
			{
				level.count = 0;
				level.resetCount++;
				r.commonResponse.city = a.Part(false, false);
				r.commonResponse.city.instance = a.City.instance;
			}
		}

		/// <summary>
		/// Uses items from the bag: each adds what its config gives (power, stamina, gold, mojo, exp).
		/// </summary>
		private static void Use(Account a, PBViewItem item, int count, dynamic r)
		{
			if (item == null || item.count < count)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			item.count -= count;
			PBItemConf effect = conf.GetItemConf(item.gid);
			a.City.power += effect.power * count;
			a.City.stamina += effect.sp * count;
			a.City.gold += effect.gold * count;
			a.City.mojo += effect.mojo * count;
			a.AddExp(effect.exp * count, MaxLevel);
			r.commonResponse.city = a.Part(false, true);
			Home.Open(a, item, count, r);
		}

		/// <summary>
		/// Puts the artifact (none for 0) on the hero, taking it off its former wearer and the hero's former one off.
		/// </summary>
		private static void Wear(Account a, long heroId, long artifactId, dynamic r)
		{
			foreach (PBViewHero e in a.City.heroes)
			{
				if (e.id == heroId || e.artifactId == artifactId)
				{
					e.artifactId = e.id == heroId ? (int)artifactId : 0;
				}
			}
			foreach (PBViewHeroArtifact e in a.City.artifacts)
			{
				if (e.id == artifactId || e.heroId == heroId)
				{
					e.heroId = e.id == artifactId ? heroId : 0;
				}
			}
			r.commonResponse.city = a.Part(true, false);
			r.commonResponse.city.hasArtifact = true;
			r.commonResponse.city.artifacts.AddRange(a.City.artifacts);
		}

		/// <summary>
		/// A turn of the lucky wheel at the price of the account's next turn: the mojo of a section drawn at random,
		/// the turns taken and the mojo won so far kept in the account's activity record (value1, value2). Gives the
		/// section.
		/// </summary>
		private static int Turn(Account a, dynamic r)
		{
			PBViewUserActivity record = a.City.activity.Find(e => e.actitityType == Wheel.type);
			if (record == null)
			{
				record = new PBViewUserActivity { actitityType = Wheel.type, activityId = Wheel.id };
				a.City.activity.Add(record);
			}
			if (record.value1 >= Wheel.rules.Count || !Pay(a, int.Parse(Wheel.rules[record.value1].value1), false, r))
			{
				r.commonResponse.error = ErrorNotEnough;
				return 0;
			}
			string[] sections = Wheel.rules[record.value1].value2.Split(',');
			int section = random.Next(sections.Length);
			int mojo = int.Parse(sections[section]);
			a.City.mojo += mojo;
			record.value1++;
			record.value2 += mojo;
			r.response.reward.Add(new PBViewReward { type = (int)GlobalType.Mojo, count = mojo });
			r.commonResponse.city = a.Part(false, false);
			r.commonResponse.city.hasActivity = true;
			r.commonResponse.city.activity.AddRange(a.City.activity);
			return section;
		}

		private static void Visit(Account target, dynamic r)
		{
			r.response.user = target.City.userInfo;
			r.response.armyData = Ints(Army(target));
			r.response.version = ArmyInfo.Data_Version;
		}

		/// <summary>
		/// The army layout reply carries no user, only the army and the owner's sex.
		/// </summary>
		private static void ArmyLayout(Account target, dynamic r)
		{
			r.response.armyData = Ints(Army(target));
			r.response.version = ArmyInfo.Data_Version;
			r.response.sex = target.City.userInfo.sex;
		}

		internal static PBBattleSummaryMessage Summary(bool leftWin)
		{
			PBBattleSummaryMessage summary = new PBBattleSummaryMessage();
			summary.leftWin = leftWin;
			return summary;
		}

		/// <summary>
		/// A fight still to be fought between the two armies; the player places an empty left army.
		/// </summary>
		internal static PlaybackData Battle(ArmyInfo left, ArmyInfo right)
		{
			PlaybackData playback = new PlaybackData();
			playback.mode = PlaybackMode.PM_PREPARE;
			playback.versionId = ArmyInfo.Data_Version;
			playback.leftArmyData = Ints(left);
			playback.rightArmyData = Ints(right);
			return playback;
		}

		/// <summary>
		/// The fight between the two accounts' heroes, the left one's as its layout places them, fought out by the
		/// battle simulation: its record, which the game replays, and its summary.
		/// </summary>
		internal static PlaybackData Fight(Account left, List<long> layout, Account right, dynamic r)
		{
			BattleManager battle = new BattleManager(BattleManager.Grid_Width, 6, 6, 0, 0, 0f, 0f);
			battle.PrepareFight(Army(left, layout), Army(right), BattleMode.PVP);
			battle.Fight();
			battle.UpdateToEnd();
			r.response.summary = Summary(battle.Result.IsLeftWin);
			return PlaybackUtils.Encode(battle.GetPlayback());
		}

		/// <summary>
		/// The highest level of the level config; a user goes no higher.
		/// </summary>
		internal static int MaxLevel
		{
			get { return conf.Cfg.levelConf.ConvertAll(e => e.userLevel).FindLast(e => true); }
		}

		/// <summary>
		/// Whether the account has the level's stamina and a play left today (and, for an elite level, an elite play
		/// left today); refused with ErrorNotEnough otherwise.
		/// </summary>
		private static bool Playable(Account a, InstanceLevelConfig level, dynamic r)
		{
			if (a.City.stamina < level.StaminaCost || a.Level(level.LevelID).count >= level.MaxPlayCount || (!level.IsNormalLevel && a.City.dailyElitInstanceCount >= conf.Cfg.globalConf.eliteInstanceDayCount))
			{
				r.commonResponse.error = ErrorNotEnough;
				return false;
			}
			return true;
		}

		/// <summary>
		/// A fought level, won or lost, takes its stamina and counts as a play today; a won one gives its rewards and
		/// raises the heroes that fought. The reply's city carries the level, xp, gold, stamina, heroes, bag and
		/// instance record.
		/// </summary>
		private static void Play(Account a, InstanceLevelConfig level, dynamic q, dynamic r)
		{
			if (!Playable(a, level, r))
			{
				return;
			}
			a.City.stamina -= level.StaminaCost;
			a.Level(level.LevelID).count++;
			if (!level.IsNormalLevel)
			{
				a.City.dailyElitInstanceCount++;
			}
			r.response.summary = Summary(q.type == PBResultType.success);
			r.response.star = r.response.summary.leftWin ? q.star : 0;
			if (r.response.summary.leftWin)
			{
				Won(a, level, q.star, r);
				// each hero that fought gains a level, up to the user's level (heroLayoutData: four a hero)
				for (int i = 0; i + 3 < q.heroLayoutData.Count; i += 4)
				{
					PBViewHero hero = a.City.heroes.Find(e => e.id == q.heroLayoutData[i]);
					if (hero != null && hero.level < a.City.level)
					{
						hero.level++;
						r.response.heroLevelUp.Add(hero);
					}
				}
			}
			r.commonResponse.city = a.Part(true, true);
			r.commonResponse.city.instance = a.City.instance;
			r.commonResponse.city.dailyElitInstanceCount = a.City.dailyElitInstanceCount;
			if (r.response.summary.leftWin)
			{
				Tasks.Progress(a, Tasks.Won, 1, r);
			}
		}

		/// <summary>
		/// A won level keeps its best stars, gives its gold, exp and rewards, and offers the level of the same mode that
		/// follows it, if any.
		/// </summary>
		private static void Won(Account a, InstanceLevelConfig config, int star, dynamic r)
		{
			PBViewInstance.PBLevel level = a.Level(config.LevelID);
			level.star = Math.Max(level.star, star);
			r.response.reward.AddRange(GiveLevel(a, config));
			InstanceLevelConfig next = conf.InstanceConfMgr.LevelConfigs.Find(e => e.PreLevelID == config.LevelID && e.IsNormalLevel == config.IsNormalLevel);
			if (next != null)
			{
				r.response.nextLevelId = next.LevelID;
				r.response.nextLevelplayback = Battle(new ArmyInfo(), Monsters(next));
			}
		}

		/// <summary>
		/// A won level's gold, exp and rewards to the account; gives the rewards as a reply lists them.
		/// </summary>
		internal static List<PBViewReward> GiveLevel(Account a, InstanceLevelConfig level)
		{
			a.City.gold += level.Gold;
			a.AddExp(level.PlayerExp, MaxLevel);
			return a.Give(level.Rewards);
		}

		/// <summary>
		/// The level's opponents at level 1, side by side from the front.
		/// </summary>
		private static ArmyInfo Monsters(InstanceLevelConfig level)
		{
			ArmyInfo army = new ArmyInfo();
			foreach (InstanceLevelConfig.Opponent e in level.Opponents)
			{
				int left = 2 * army.AllWarriors.Count;
				army.AddWarrior(e.Gid.IsHero() ? new HeroInfo(e.Gid, 1, 0, 0, 0, left, 0) : new WarriorInfo(e.Gid, 1, left, 0));
			}
			return army;
		}

		/// <summary>
		/// The account's heroes, each recorded as the game records its own, as an army of the battle simulation: those of the layout (four values
		/// a hero: id, gid, column, row) where it places them, without one every hero, one per row.
		/// </summary>
		private static ArmyInfo Army(Account account, List<long> layout = null)
		{
			layout = layout ?? account.City.heroes.SelectMany((e, i) => new long[] { e.id, e.gid, 0, i }).ToList();
			ArmyInfo army = new ArmyInfo();
			for (int i = 0; i + 3 < layout.Count; i += 4)
			{
				PBViewHero hero = account.City.heroes.Find(e => e.id == layout[i]);
				army.AddWarrior(GameLogicUtil.CreateHeroInfo(account.City, hero, (int)layout[i + 2], (int)layout[i + 3]));
			}
			return army;
		}

		/// <summary>
		/// The army in the flat int form that the messages carry.
		/// </summary>
		private static List<int> Ints(ArmyInfo army)
		{
			return new List<int>(PlaybackElem.ToInts(army.ToIntsInts()));
		}
	}
}
