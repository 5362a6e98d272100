/*
 * Drives the arena and loot screens through the running game with the shared static helpers of
 * GameRunner: most tests play the shared account up to the arena's opening level, click through UI
 * paths, and check the server-updated user data against what the labels show. Arena() is the
 * common entry point, and Weakest() and FightWeakest() pick and fight the least powerful opponent
 * from the battle list's data system. The App and its account stay alive between tests, so ranks,
 * scores and holdings carry over from test to test, and each test closes the screens it opened.
 */
using System;
using System.Linq;
using config;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// The arena and the loot as a user reaches them by winning levels: fights against the server's other players, the
	/// refresh, the arena shop, the top list and the army of a player on it, and the loot of an artifact fragment.
	/// </summary>
	public class ArenaTests
	{
		/// <summary>
		/// Every path on the arena screen starts with this prefix.
		/// </summary>
		private const string List = "UI Root/BattleList/";

		/// <summary>
		/// Plays up to the arena's level and opens it from the main screen.
		/// </summary>
		private static DataSysUser Arena()
		{
			Home();
			DataSysUser user = PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.pvpLevel);
			CloseScreens();
			Click("UI Root/MainUI/Camera/Panel/BottomRight/ButtonBattle");
			// the player's own row bears the name given at the start
			Assert.Equal(user.ViewUser.userInfo.name, Text(List + "BattleView/Grid/Opponent" + user.ViewUser.userInfo.id + "/Name"));
			return user;
		}

		/// <summary>
		/// The opponent offered with the least power.
		/// </summary>
		private static PBViewPVPOpponent Weakest()
		{
			DataSysBattleList list = (DataSysBattleList)App.Game.DataSysMgr.GetDataSys(DataSystemName.BattleList);
			// The Self entry (the player's own row) is left out, and a lower powerRank sorts
			// first; First throws when no other opponent is offered.
			return list.BattleItemInfos.Values.Where(e => !e.Self).OrderBy(e => e.Opponent.powerRank).First().Opponent;
		}

		private static bool FightWeakest()
		{
			// The opponent's row is keyed by their user id, and the battle list is the screen the
			// result confirms back to.
			return Battle(List + "BattleView/Grid/Opponent" + Weakest().userSimple.id + "/FightButton", GUIFrameID.BattleListFrame);
		}

		[Fact]
		public void ArenaFightChangesTheRanksAndScoresOfBothSides()
		{
			DataSysUser user = Arena();
			PBViewPVPOpponent opp = Weakest();
			// These are read before the fight because the fight's reply overwrites them.
			int rank = user.ViewUser.arena.rank, score = user.ViewUser.arena.score, oppRank = opp.pvpRank.rank;
			bool won = FightWeakest();
			// a winner ranked below the loser takes the loser's rank
			bool swap = won ? rank > oppRank : oppRank > rank;
			int newRank = swap ? oppRank : rank;
			long reward = BattleListFrame.Instance.RewardScore;
			// A win adds 10 and a loss takes 5, floored at zero, so a loss at score 3 leaves 0.
			Assert.Equal(won ? score + 10 : Math.Max(0, score - 5), user.ViewUser.arena.score);
			Assert.Equal(newRank, user.ViewUser.arena.rank);
			Run(1.5f);
			Assert.Equal(user.ViewUser.arena.score.ToString(), Text(List + "Score"));
			// Ranks are zero-based in the data and one-based on the label, so rank 0 shows "1".
			Assert.Equal((newRank + 1).ToString(), Text(List + "No"));
			// A loss uses text_438, a win that raised the rank uses text_443, and any other win
			// uses text_611.
			string toast = !won ? "text_438" : newRank < rank ? "text_443" : "text_611";
			// {0} takes the new one-based rank on a rank-raising win, otherwise the reward; {1}
			// always takes the reward.
			Assert.Equal(MultilanguageMgr.GetMutiText(toast).Replace("{0}", won && newRank < rank ? (newRank + 1).ToString() : reward.ToString()).Replace("{1}", reward.ToString()), Text("UI Root/Tip/Text"));
			// the other side's rank on the top list
			Click(List + "TopListTab");
			string row = List + "TopView/TopGrid/Top" + opp.userSimple.id;
			// The top list row only exists once the server's list has arrived, so this waits for
			// it.
			Assert.True(RunUntil(() => GameObject.Find(row) != null));
			// After a swap the opponent holds the player's old rank.
			Assert.Equal(((swap ? rank : oppRank) + 1).ToString(), Text(row + "/Rank"));
			App.Game.GUIFrameMgr.DeActive(GUIFrameID.BattleListFrame);
		}

		/// <summary>
		/// A player who holds every hero (more than the battle screen's spell heads take) fights with the team placed
		/// on the board: the server's record of that team replays with its skip and auto-spell buttons to its result.
		/// </summary>
		[Fact]
		public void ArenaFightWithEveryHeroHeldReplaysThePlacedTeam()
		{
			DataSysUser user = Home();
			BistroFrame.IsRecruitByCost = true;
			// Type 0 is paid in gold and any other type in mojo; ten selects the ten-recruit price
			// instead of the single one.
			Func<int, bool, bool> can = (type, ten) => (type == 0 ? user.ViewUser.gold : user.ViewUser.mojo) >= (ten ? App.Game.ConfigureMgr.GetTavernConf(type).tenCost : App.Game.ConfigureMgr.GetTavernConf(type).cost).count;
			while (user.ViewUser.heroes.Count < App.Game.ConfigureMgr.Cfg.warriorConf.Count(e => e.gid.IsHero()))
			{
				// A ten-recruit is chosen whenever either type can afford it.
				BistroFrame.IsTenRecruit = can(1, true) || can(0, true);
				BistroFrame.RecruitType = can(1, BistroFrame.IsTenRecruit) ? 1 : 0;
				// This stops the loop with a failure once neither currency covers a recruit, so it
				// cannot spin forever.
				Assert.True(can(BistroFrame.RecruitType, BistroFrame.IsTenRecruit));
				Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
				// The next request is sent only after the previous one has finished.
				Assert.True(RunUntil(() => !Http_HeroManagemnet_Sender.IsSendingRecruitMessage));
			}
			// a level won just before, with its stars
			Assert.True(Fight(App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs.Find(e => e.IsNormalLevel)));
			Arena();
			Click(List + "BattleView/Grid/Opponent" + Weakest().userSimple.id + "/FightButton");
			Assert.True(RunUntil(() => GameObject.Find("UI Root/BattleMain/ConfirmButton") != null, 30f));
			Click("UI Root/BattleMain/ConfirmButton");
			Assert.True(RunUntil(() => GameObject.Find("UI Root/BattleMain/SkipBattleButton") != null && GameObject.Find("UI Root/BattleMain/AutoSkill") != null, 30f));
			LBE.BattleManager battle = ((Battle3DState)App.Game.GameStateMgr.ActiveState).GetBattleManager();
			// The assertion takes four layout entries per hero placed in formation 0.
			Assert.Equal(((DataSysFormantion)App.Game.DataSysMgr.GetDataSys(DataSystemName.FORMATION)).LoadFormation(0).layout.Count / 4, battle.LeftArmy.Heros.Count);
			Assert.True(RunUntil(() => battle.IsFinished && Mgr.IsActive(GUIFrameID.BattleResultFrame), 90f));
			// The result screen's summary must agree with the battle manager's own result.
			Assert.Equal(BattleResultFrame.Summary.leftWin, battle.Result.IsLeftWin);
			// a fight that is not a level has no stars
			Assert.Equal("", Text("UI Root/BattleResult/Stars"));
			Click("UI Root/BattleResult/Confirm");
			Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.BattleListFrame), 30f));
			Mgr.DeActive(GUIFrameID.BattleListFrame);
		}

		[Fact]
		public void ArenaRefreshTakesTheDaysPriceAndOffersAgain()
		{
			DataSysUser user = Arena();
			int count = user.ViewUser.arena.dailyRefreshCount, mojo = user.ViewUser.mojo;
			// The price is indexed by today's refresh count, clamped to the last entry: with 3
			// prices and a count of 5, index 2 is used.
			Func<int, int> price = n => App.Game.ConfigureMgr.Cfg.globalConf.arenaRefreshMojo[Math.Min(n, App.Game.ConfigureMgr.Cfg.globalConf.arenaRefreshMojo.Count - 1)];
			Assert.Equal(price(count).ToString(), Text(List + "RefreshBtn/RefreshNeedGem"));
			Click(List + "RefreshBtn");
			Assert.Equal(MultilanguageMgr.GetMutiText("text_1589").Replace("{0}", price(count).ToString()), Text("UI Root/CommonDialog/Text"));
			Click("UI Root/CommonDialog/Normal/Confirm");
			// The mojo changes only when the server's reply is applied.
			Assert.True(RunUntil(() => user.ViewUser.mojo != mojo));
			Assert.Equal(mojo - price(count), user.ViewUser.mojo);
			// The label has moved on to the next refresh's price.
			Assert.Equal(price(count + 1).ToString(), Text(List + "RefreshBtn/RefreshNeedGem"));
			Assert.NotNull(GameObject.Find(List + "BattleView/Grid/Opponent" + user.ViewUser.userInfo.id));
			App.Game.GUIFrameMgr.DeActive(GUIFrameID.BattleListFrame);
		}

		[Fact]
		public void ArenaShopExchangeTakesTheScoreAndShowsTheItemBought()
		{
			DataSysUser user = Arena();
			// This picks the first shop entry with no buy record; First throws if every entry has
			// been bought.
			PBArenaShopConf item = App.Game.ConfigureMgr.Cfg.arenaShopConf.First(e => !user.ViewUser.buyRecord.Exists(r => r.gid == e.gid));
			// At most five fights are played to raise the score, and the loop stops earlier once
			// the price is covered.
			for (int i = 0; i < 5 && user.ViewUser.arena.score < item.scorePrice; i++)
			{
				FightWeakest();
			}
			// Counts are summed over every fragment stack with this gid.
			Func<int> held = () => user.ViewUser.soulFragments.Where(e => e.gid == item.gid).Sum(e => e.count);
			int score = user.ViewUser.arena.score, souls = held();
			string tile = "UI Root/ArenaShop/Grid/Item" + item.gid;
			Click(List + "MysteriousShop");
			Assert.Equal(score.ToString(), Text("UI Root/ArenaShop/Score"));
			Assert.Equal(item.scorePrice.ToString(), Text(tile + "/Price"));
			Assert.Null(GameObject.Find(tile + "/BoughtMark"));
			Click(tile + "/Exchange");
			// The exchange's reply is taken as applied once the message box is open.
			Assert.True(RunUntil(() => App.Game.GUIFrameMgr.IsActive(GUIFrameID.MessageBoxFrame)));
			Assert.Equal(MultilanguageMgr.GetMutiText("text_669"), Text("UI Root/MessageBox/Text"));
			Assert.Equal((score - item.scorePrice).ToString(), Text("UI Root/ArenaShop/Score"));
			Assert.NotNull(GameObject.Find(tile + "/BoughtMark"));
			Assert.Equal(souls + 1, held());
			CloseScreens();
		}

		[Fact]
		public void TopListRowShowsThatPlayersArmy()
		{
			Arena();
			Click(List + "TopListTab");
			DataSysBattleList list = (DataSysBattleList)App.Game.DataSysMgr.GetDataSys(DataSystemName.BattleList);
			// The top list fills only when the server's reply arrives after the tab is clicked.
			Assert.True(RunUntil(() => list.TopListInfos.Count > 0));
			PBViewPVPRankItem first = list.TopListInfos.Values.First().TopItem;
			string row = List + "TopView/TopGrid/Top" + first.id;
			Assert.Equal("1", Text(row + "/Rank"));
			Assert.Equal(first.name, Text(row + "/Name"));
			Click(row);
			Assert.True(RunUntil(() => App.Game.GUIFrameMgr.IsActive(GUIFrameID.HeroToBattleFrame)));
			// the power shown is the levels of the heroes (each shown one above)
			Assert.True(RunUntil(() => GameObject.Find("UI Root/HeroToBattle/Grid/Hero0") != null));
			Assert.Equal(first.name, Text("UI Root/HeroToBattle/Name"));
			UILabel[] levels = GameObject.Find("UI Root/HeroToBattle/Grid").GetComponentsInChildren<UILabel>();
			// Each label's number follows the last "Lv." and is one above the hero's level, so
			// "Lv.13" counts as 12; the sum must equal the row's power.
			Assert.Equal(first.power, levels.Sum(e => int.Parse(e.text.Substring(e.text.LastIndexOf("Lv.") + 3)) - 1));
			CloseScreens();
		}

		[Fact]
		public void LootFightTakesTheFragmentFromItsHolder()
		{
			Home();
			DataSysUser user = PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel);
			CloseScreens();
			// a fragment not held (a won elite level gives one)
			int gid = App.Game.ConfigureMgr.Cfg.artifactFragmentConf.Find(e => user.GetArtifactFragment(e.gid) == null).gid;
			Click("UI Root/MainUI/Camera/Panel/BottomRight/ButtonLoot");
			Click("UI Root/Loot/Grid/Fragment" + gid);
			Click("UI Root/ArtifactFragmentInfo/ConfirmButton");
			LootTargetItem[] targets = null;
			// The assignment inside the condition keeps the targets found on the frame that ended
			// the wait.
			Assert.True(RunUntil(() => (targets = GameObject.Find("UI Root/LootList/Grid").GetComponentsInChildren<LootTargetItem>()).Length > 0));
			// The target with the lowest parsed power label is fought.
			LootTargetItem weakest = targets.OrderBy(e => int.Parse(e.PowerLabel.text)).First();
			bool won = Battle("UI Root/LootList/Grid/" + weakest.name + "/LootButton", GUIFrameID.LootListFrame);
			// The user holds the fragment after the fight exactly when it was won.
			Assert.Equal(won, user.GetArtifactFragment(gid) != null);
			Click("UI Root/LootList/Close");
			// The Num label shows "1" when the fragment was taken and is empty otherwise.
			Assert.Equal(won ? "1" : "", Text("UI Root/Loot/Grid/Fragment" + gid + "/Num"));
			CloseScreens();
		}
	}
}
