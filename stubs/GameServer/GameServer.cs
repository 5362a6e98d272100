// Stand-in for the game server: answers each request with the same action and the same sub-message, its
// commonResponse.success set and the reply data that the game's success path reads, worked out from the request
// and the in-memory accounts. Requests other than the server list and login need the token of a logged-in account.
using System;
using System.Collections.Generic;
using System.Reflection;
using LBE;
using LBE.Data;
using rpc;
using view;
using A = rpc.PBBaseMessage.Action;

namespace GameServer
{
	public class GameServer
	{
		public const int ErrorNotLoggedIn = 1;

		public const int ErrorUnknownAction = 2;

		public const int ErrorWrongPassword = 3;

		private readonly string url;

		private readonly List<Account> accounts = new List<Account>();

		private readonly Dictionary<A, Action<Account, dynamic, dynamic>> replies;

		public GameServer(string url)
		{
			this.url = url;
			this.replies = new Dictionary<A, Action<Account, dynamic, dynamic>>
			{
				{ A.getServerList2, (a, q, r) => { r.response.email = a.Email; r.response.password = a.Password; r.response.serverId = 1; r.response.bundleUrl = url; r.response.basechecksum = string.Empty; r.response.pchecksum = string.Empty; r.commonResponse.server = url; } },
				{ A.login, (a, q, r) => { a.Token = Guid.NewGuid().ToString("N"); r.response.token = a.Token; r.commonResponse.city = a.City; } },
				{ A.sync, (a, q, r) => r.commonResponse.city = a.City },
				{ A.recruitHero, (a, q, r) => Recruit(a, r) },
				{ A.mysterySummon, (a, q, r) => Recruit(a, r) },
				{ A.itemBuy, (a, q, r) => { a.AddItem(q.request.gid, q.request.count); r.commonResponse.city = a.Part(false, true); } },
				{ A.itemUse, (a, q, r) => { a.City.items.Find(e => e.id == q.request.itemId).count -= q.request.count; r.commonResponse.city = a.Part(false, true); } },
				{ A.instance_prepare, (a, q, r) => r.response.playback = Battle(a, a) },
				{ A.raid_instance_prepare, (a, q, r) => r.response.playback = Battle(a, a) },
				{ A.crusade_prepare, (a, q, r) => r.response.playbacks.Add(Battle(a, a)) },
				{ A.arena_pvp_fight, (a, q, r) => { r.response.playback = Battle(a, this.Opponent(a, q.request.oppId)); r.response.summary = Summary(true); } },
				{ A.allianceWarFight, (a, q, r) => { r.response.playback = Battle(a, this.Opponent(a, q.request.oppId)); r.response.summary = Summary(true); } },
				{ A.instance_fight, (a, q, r) => { r.response.star = q.request.star; r.response.summary = Summary(q.request.type == PBResultType.success); } },
				{ A.RAID_TOWER_FIGHT, (a, q, r) => r.response.summary = Summary(q.request.type == PBResultType.WIN) },
				{ A.instanceSweep, (a, q, r) => { for (int i = 0; i < q.request.count; i++) r.response.result.Add(new PBInstanceSweepMessage.PBSweepReward()); } },
				{ A.CHARGE_GET_SELF_INVITE_CODE, (a, q, r) => r.response.inviteCode = "LE2-" + a.Id },
				{ A.CREATE_PAYMENT_ORDER, (a, q, r) => r.response.orderId = a.Id + "-" + q.request.gid },
				{ A.FIND_USER, (a, q, r) => { Account found = this.accounts.Find(e => e.City.userInfo.name == q.request.name); r.response = found == null ? null : new PBFindUserMessage.PBResponse { user = found.City.userInfo }; } },
				{ A.VISIT_USER, (a, q, r) => Visit(this.Opponent(a, q.request.userId), r) },
				{ A.VisitArmyLayout, (a, q, r) => Visit(this.Opponent(a, q.request.userId), r) },
			};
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
			if (!Enum.IsDefined(typeof(A), request.action))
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
			r.commonResponse.success = error == 0;
			r.commonResponse.error = error;
			Action<Account, dynamic, dynamic> build;
			if (error == 0 && this.replies.TryGetValue(request.action, out build))
			{
				build(account, q, r);
			}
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
			Account account = new Account(this.accounts.Count + 1, email, password);
			this.accounts.Add(account);
			return account;
		}

		/// <summary>
		/// The account with the given user id, or the player's own for an id no account has.
		/// </summary>
		private Account Opponent(Account self, long userId)
		{
			return this.accounts.Find(e => e.Id == userId) ?? self;
		}

		private static void Recruit(Account a, dynamic r)
		{
			PBViewUserReward reward = new PBViewUserReward();
			reward.type = a.AddHero(PublicConst.InitHero).gid;
			reward.count = 1;
			r.response.rewards.Add(reward);
			r.commonResponse.city = a.Part(true, false);
		}

		private static void Visit(Account target, dynamic r)
		{
			r.response.user = target.City.userInfo;
			r.response.armyData = Army(target);
			r.response.version = ArmyInfo.Data_Version;
		}

		private static PBBattleSummaryMessage Summary(bool leftWin)
		{
			PBBattleSummaryMessage summary = new PBBattleSummaryMessage();
			summary.leftWin = leftWin;
			return summary;
		}

		/// <summary>
		/// A fight still to be fought between the two accounts' heroes.
		/// </summary>
		private static PlaybackData Battle(Account left, Account right)
		{
			PlaybackData playback = new PlaybackData();
			playback.mode = PlaybackMode.PM_PREPARE;
			playback.versionId = ArmyInfo.Data_Version;
			playback.leftArmyData = Army(left);
			playback.rightArmyData = Army(right);
			return playback;
		}

		/// <summary>
		/// The account's heroes in the battle simulation's army form, one per row.
		/// </summary>
		private static List<int> Army(Account account)
		{
			ArmyInfo army = new ArmyInfo();
			foreach (PBViewHero hero in account.City.heroes)
			{
				army.AddWarrior(new HeroInfo(hero.gid, hero.level, 0, 0, 0, 0, army.AllWarriors.Count));
			}
			return new List<int>(PlaybackElem.ToInts(army.ToIntsInts()));
		}
	}
}
