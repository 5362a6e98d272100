/*
 * Plays one shared game up to the level map and checks what its screens and the server's replies
 * leave in the player's data. OpenMap plays levels through the GameRunner helpers until sweeps
 * open and the world map is no longer skipped, then goes from the main screen's adventure button
 * to a named world-map entry. Each test then picks its target from config: the elite level, the
 * first star chest, or a three-star level. Because the game and account carry over between tests,
 * each test reads its starting values from the user data first and closes its screens at the end.
 */
using System;
using System.Linq;
using config;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using rpc;
using UnityEngine;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// The level map once the first levels are won, reached from the home screen's adventure button through the world
	/// map: the elite level, the star chests and their reward screen, sweeps.
	/// </summary>
	public class LevelMapTests
	{
		/// <summary>
		/// Plays until sweeps and the elite level open (1001 and 1002 won), then opens the world map's entry of that name.
		/// </summary>
		private static DataSysUser OpenMap(string entry)
		{
			Home();
			// PlayTo keeps fighting the first unwon open level, or else the one with the most exp,
			// until both the user and the first hero reach sweepOpenLevel.
			DataSysUser user = PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.sweepOpenLevel);
			// the world map comes with the elite level, once 1002 is won
			while (user.SkipBigMap())
			{
				// Fight starts and ends at home, so each pass re-checks SkipBigMap against the
				// data the fight's reply left; a lost fight just goes round again.
				Fight(App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(1002));
			}
			// Only the main screen may stay open, or the adventure button below it takes no click.
			CloseScreens();
			Click("UI Root/MainUI/Camera/Panel/BottomLeft/ButtonInstance");
			Click("UI Root/BigMap/" + entry);
			return user;
		}

		/// <summary>
		/// Adds up every stack of one gid, since the item list can hold several; with none held,
		/// Sum gives 0.
		/// </summary>
		private static int Held(DataSysUser user, int gid)
		{
			return user.ViewUser.items.FindAll(e => e.gid == gid).Sum(e => e.count);
		}

		[Fact]
		public void EliteEntryListsTheEliteLevelWhoseFightCountsAnElitePlay()
		{
			DataSysUser user = OpenMap("Elite");
			// Find gives the first config that is not a normal level; that is the one the elite
			// entry is expected to list.
			InstanceLevelConfig elite = App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs.Find(e => !e.IsNormalLevel);
			Assert.Null(GameObject.Find("UI Root/InstanceMap/Grid/Level1001"));
			Click("UI Root/InstanceMap/Grid/Level" + elite.LevelID);
			// Assert.Same checks that the level screen holds this very config object, not an equal
			// copy.
			Assert.Same(elite, AdventureLevelInfoFrame.Instance.Config);
			int plays = user.ViewUser.dailyElitInstanceCount;
			Fight(elite);
			Assert.Equal(plays + 1, user.ViewUser.dailyElitInstanceCount);
		}

		[Fact]
		public void StarChestOpensOnceAndEachBoardShowsOnlyItsOwnRewards()
		{
			DataSysUser user = OpenMap("Normal");
			// Takes whichever chest the dictionary yields first; only its tier 0's first reward is
			// counted.
			InstanceChestConfig chest = App.Game.ConfigureMgr.InstanceChestConfMgr.ChestConfigDict.Values.First();
			PBConfReward reward = chest.Rewards[0][0];
			string board = "UI Root/StarChestBoard/", tier = "UI Root/InstanceMap/Grid/Chest" + chest.InstanceID + "_";
			int before = Held(user, reward.type);
			Click(tier + "0");
			Click(board + "ConfirmBtn");
			Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.ReceiveRewardFrame)));
			Assert.Equal(reward.count.ToString(), Text("UI Root/ReceiveReward/Grid/ItemObj(Clone)/Num"));
			Assert.Equal(before + reward.count, Held(user, reward.type));
			Click("UI Root/ReceiveReward/Close");
			// an opened tier offers no button, and the server refuses it all the same
			Click(tier + "0");
			Assert.Null(GameObject.Find(board + "ConfirmBtn"));
			Click(board + "CloseBtn");
			// The reply starts non-null, so the wait below passes only when the callback hands
			// back null, which the test takes as the server's refusal.
			PBStarChestOpenMessage reply = new PBStarChestOpenMessage();
			HttpInstanceMsgSender.SendStarChestOpenRequest(chest.InstanceID, 0, message => reply = message);
			Assert.True(RunUntil(() => reply == null));
			Assert.Equal(before + reward.count, Held(user, reward.type));
			Click(tier + "1");
			// The board's grid must hold exactly as many children as tier 1 has rewards, so none
			// are left over from tier 0.
			Assert.Equal(chest.Rewards[1].Count, GameObject.Find(board + "RewardGrid").transform.childCount);
			CloseScreens();
		}

		[Fact]
		public void SweepWithoutTicketOffersTheShopAndWithOneTakesItAndListsTheRoundsRewards()
		{
			DataSysUser user = OpenMap("Normal");
			PBGlobalConf global = App.Game.ConfigureMgr.Cfg.globalConf;
			DataSysAdventure adventure = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
			// Levels that give sweep tickets as rewards are left out, so the ticket count changes
			// only by the one the sweep takes.
			InstanceLevelConfig level = App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs.Find(e => e.IsNormalLevel && adventure.GetLevelRank(e.LevelID) == 3 && e.Rewards.TrueForAll(r => r.type != global.sweepItemId));
			Click("UI Root/InstanceMap/Grid/Level" + level.LevelID);
			if (Held(user, global.sweepItemId) == 0)
			{
				Click("UI Root/AdventureLevelInfo/SweepOnceButton");
				Assert.Equal(MultilanguageMgr.GetMutiText("text_1462"), Text("UI Root/CommonDialog/Text"));
				Click("UI Root/CommonDialog/Feature/Btn2");
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.ShopFrame), 1f));
				Click("UI Root/Shop/Grid/Item" + global.sweepItemShopGid);
				Click("UI Root/ShopCount/Item/Buy");
				Assert.True(RunUntil(() => Held(user, global.sweepItemId) == 1));
				// Both shop screens are closed so the level screen is on top again for the sweep
				// click below.
				Mgr.DeActive(GUIFrameID.ShopCountFrame);
				Mgr.DeActive(GUIFrameID.ShopFrame);
			}
			int tickets = Held(user, global.sweepItemId), stamina = user.ViewUser.stamina, gold = user.ViewUser.gold, from = user.ViewUser.level;
			int plays = adventure.GetLevelCount(level.LevelID);
			Click("UI Root/AdventureLevelInfo/SweepOnceButton");
			Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.AdventureSweepResultFrame)));
			// the round's gold, exp and the level's rewards
			Assert.Equal(2 + level.Rewards.Count, GameObject.Find("UI Root/AdventureSweepResult/Grid/Round1/Rewards").transform.childCount);
			Assert.Null(GameObject.Find("UI Root/AdventureSweepResult/Grid/Round2"));
			Assert.Equal(tickets - 1, Held(user, global.sweepItemId));
			Assert.Equal(plays + 1, adventure.GetLevelCount(level.LevelID));
			// For the stamina check below, with stamina 100, StaminaCost 6 and one level gained,
			// the expected value is 100 - 6 + 30 = 124.
			Assert.Equal(gold + level.Gold, user.ViewUser.gold);
			// each level gained gives 30 stamina (the server's rule)
			Assert.Equal(stamina - level.StaminaCost + 30 * (user.ViewUser.level - from), user.ViewUser.stamina);
			CloseScreens();
		}
	}
}
