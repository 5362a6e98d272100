// Stand-in for the game server: the crusade: fifteen stages against rivals made from the config's heroes, a duel
// (one hero against one) at every third stage from the second; the server fights each stage's playbacks again with
// its own rivals, keeps the heroes' hp, the dead and the stage reached, and pays crusade coins and gold for a won
// stage; the war shop sells the store items of the crusade store type for crusade coins.
using System.Collections.Generic;
using config;
using LBE;
using LBE.Data;
using LBE.Highlord;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class Crusade
	{
		public const int Stages = 15;

		/// <summary>
		/// The stage types of PBOpponent.levelType: a duel, and the stage after a duel.
		/// </summary>
		public const int Duel = (int)PBTCrusadeLevelType.TWO_MULTI_ONE;

		public const int AfterDuel = 1;

		/// <summary>
		/// A won stage pays these times its number.
		/// </summary>
		public const int CoinsPerStage = 10;

		public const int GoldPerStage = 50;

		public static int LevelType(int stage)
		{
			return stage % 3 == 2 ? Duel : (stage % 3 == 0 ? AfterDuel : 0);
		}

		/// <summary>
		/// Operation 0 starts the crusade not started yet; 1 starts it over, taking one of the day's runs (one, and the
		/// VIP level's airshipBattleCount more). Each stage gets its rival, named after the server's rivals, the weakest
		/// first.
		/// </summary>
		public static void ChangeStatus(Account a, int operation, dynamic r)
		{
			PBViewCrusade crusade = a.City.crusade;
			if (operation == 0 ? crusade.currentStage != 0 : conf.GetVipConf(a.City.vip.vipLevel).airshipBattleCount + 1 - crusade.playedCount <= 0)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			a.City.crusade = new PBViewCrusade { currentStage = 1, playedCount = crusade.playedCount + operation };
			for (int stage = 1; stage <= Stages; stage++)
			{
				PBViewUserSimple rival = Rivals.All[Rivals.Count - 1 - (stage - 1) * Rivals.Count / Stages].City.userInfo;
				a.City.crusade.opponets.Add(new PBViewCrusade.PBOpponent { nickname = rival.name, sex = rival.sex, sign = "Face me, one on one!", levelType = LevelType(stage) });
			}
			Reply(a, r);
		}

		/// <summary>
		/// The playbacks of the stage being played: one for a team stage, one for each rival hero of a duel.
		/// </summary>
		public static void Prepare(Account a, dynamic r)
		{
			PBViewCrusade crusade = a.City.crusade;
			if (crusade.currentStage == 0 || crusade.finalFinished || crusade.losed)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			r.response.playbacks.AddRange(Playbacks(crusade.currentStage));
		}

		/// <summary>
		/// The rounds of the stage fought again, each against the rival hero still standing (a duel) or the rival's
		/// army: the player's heroes keep the hp they end with and those left with none are dead; a team stage is won
		/// with its fight, a duel when no rival hero stands. A won stage pays its coins and gold and the next stage
		/// follows (the layout of the first team stage is kept for the team stages after it); a lost one ends the
		/// crusade until it is started over.
		/// </summary>
		public static void Fight(Account a, int stage, List<PlaybackData> rounds, dynamic r)
		{
			PBViewCrusade crusade = a.City.crusade;
			if (stage != crusade.currentStage || stage == 0 || crusade.finalFinished || crusade.losed || rounds.Count == 0)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			ArmyInfo rival = Army(stage);
			bool duel = LevelType(stage) == Duel;
			PBBattleSummaryMessage summary = Summary(false);
			BattleManager battle = null;
			foreach (PlaybackData round in rounds)
			{
				// a rival hero not fought yet has serverHp -1 (full)
				WarriorInfo enemy = rival.AllWarriors.Find(e => e.serverHp != 0);
				if (enemy == null)
				{
					break;
				}
				ArmyInfo right = rival;
				if (duel)
				{
					right = new ArmyInfo();
					right.AddWarrior(enemy);
				}
				battle = Replay(round, right);
				foreach (Hero hero in battle.LeftArmy.Heros)
				{
					Keep(crusade, hero, summary);
				}
				foreach (Hero hero in battle.RightArmy.Heros)
				{
					WarriorInfo fought = rival.AllWarriors.Find(e => e.Type == hero.Type);
					fought.serverHp = (int)hero.CurrentHp;
					fought.serverEnergy = (int)hero.Energy;
					if (hero.IsDead)
					{
						summary.rightWarriorDead.Add(hero.Type);
					}
				}
			}
			summary.leftWin = duel ? rival.AllWarriors.TrueForAll(e => e.serverHp == 0) : battle.Result.IsLeftWin;
			r.response.summary = summary;
			if (!summary.leftWin)
			{
				crusade.losed = true;
			}
			else
			{
				a.City.crusadeCoin += CoinsPerStage * stage;
				a.City.gold += GoldPerStage * stage;
				r.response.rewards.Add(new PBViewReward { type = (int)GlobalType.CrusadeCoin, count = CoinsPerStage * stage });
				r.response.rewards.Add(new PBViewReward { type = (int)GlobalType.Gold, count = GoldPerStage * stage });
				if (!duel && crusade.pveLayout.Count == 0)
				{
					foreach (WarriorInfo hero in battle.LeftArmy.ArmyInfo.AllWarriors)
					{
						crusade.pveLayout.AddRange(new[] { hero.Type, hero.leftGrid, hero.topGrid });
					}
				}
				crusade.finalFinished = stage == Stages;
				if (!crusade.finalFinished)
				{
					crusade.currentStage++;
					r.response.hasNext = true;
					r.response.playbacks.AddRange(Playbacks(crusade.currentStage));
				}
			}
			Reply(a, r);
		}

		/// <summary>
		/// A war-shop item for the price of the day's next one in crusade coins, while the day's quantity lasts.
		/// </summary>
		public static void Exchange(Account a, int gid, dynamic r)
		{
			PBStoreConf store = conf.GetStoreItemConf(gid, MysteryShopFrame.CrusadeStoreType);
			PBViewUserBuyRecord record = a.City.buyRecord.Find(e => e.gid == gid) ?? new PBViewUserBuyRecord { gid = gid };
			int price = store == null ? 0 : store.mojoPrice[System.Math.Min(record.dailyCount, store.mojoPrice.Count - 1)];
			if (store == null || record.dailyCount >= store.dailyQuantity || a.City.crusadeCoin < price)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			if (record.dailyCount++ == 0)
			{
				a.City.buyRecord.Add(record);
			}
			a.City.crusadeCoin -= price;
			a.AddItem(gid, 1);
			r.commonResponse.city = a.Part(false, true);
			r.commonResponse.city.crusadeCoin = a.City.crusadeCoin;
		}

		/// <summary>
		/// The fight of the playback fought again by the battle simulation, against the given right army.
		/// </summary>
		internal static BattleManager Replay(PlaybackData data, ArmyInfo right)
		{
			Playback playback = PlaybackUtils.Decode(data);
			playback.RightArmyData = right.ToIntsInts();
			BattleManager battle = new BattleManager(BattleManager.Grid_Width, 6, 6, 0, 0, 0f, 0f);
			battle.PrepareReplay(playback, false);
			battle.Fight();
			battle.UpdateToEnd();
			return battle;
		}

		/// <summary>
		/// The rival of the stage: two of the config's heroes but the main one for a team stage, one of them and the
		/// rival's main hero (last) for a duel, at half the stage's number (rounded up).
		/// </summary>
		private static ArmyInfo Army(int stage)
		{
			List<int> all = conf.Cfg.warriorConf.FindAll(e => e.gid.IsHero() && e.gid != PublicConst.InitHero).ConvertAll(e => e.gid);
			List<int> heroes = new List<int> { all[stage % all.Count], LevelType(stage) == Duel ? PublicConst.InitHero : all[(stage + 1) % all.Count] };
			ArmyInfo army = new ArmyInfo();
			foreach (int gid in heroes)
			{
				army.AddWarrior(new HeroInfo(gid, (stage + 1) / 2, 0, 0, 0, 0, 2 * army.AllWarriors.Count));
			}
			return army;
		}

		private static List<PlaybackData> Playbacks(int stage)
		{
			if (LevelType(stage) != Duel)
			{
				return new List<PlaybackData> { Battle(new ArmyInfo(), Army(stage)) };
			}
			return Army(stage).AllWarriors.ConvertAll(e =>
			{
				ArmyInfo one = new ArmyInfo();
				one.AddWarrior(e);
				return Battle(new ArmyInfo(), one);
			});
		}

		/// <summary>
		/// The hero's hp and energy in fightedHeros (gid, hp, energy), and the hero among the dead once it has none.
		/// </summary>
		private static void Keep(PBViewCrusade crusade, Hero hero, PBBattleSummaryMessage summary)
		{
			int index = crusade.fightedHeros.FindIndex(e => e == hero.Type);
			if (index == -1 || index % 3 != 0)
			{
				index = crusade.fightedHeros.Count;
				crusade.fightedHeros.AddRange(new[] { hero.Type, 0, 0 });
			}
			crusade.fightedHeros[index + 1] = (int)hero.CurrentHp;
			crusade.fightedHeros[index + 2] = (int)hero.Energy;
			if (hero.IsDead && !crusade.deadHeros.Contains(hero.Type))
			{
				crusade.deadHeros.Add(hero.Type);
				summary.leftWarriorDead.Add(hero.Type);
			}
		}

		private static void Reply(Account a, dynamic r)
		{
			r.commonResponse.city = a.Part(false, false);
			r.commonResponse.city.crusade = a.City.crusade;
			r.commonResponse.city.crusadeCoin = a.City.crusadeCoin;
		}
	}
}
