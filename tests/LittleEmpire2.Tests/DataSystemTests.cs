using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// The data systems as the server's replies fill them, and the game code that reads them. Each test puts its data
	/// in as a reply does and gives back what it changed, so that the shared App keeps the server's city.
	/// </summary>
	public class DataSystemTests
	{
		private const int NormalLevel = 1001, EliteLevel = 2001, EliteResetItem = 50000002, Beer = 50000063;

		/// <summary>
		/// The shared App, logged in: the login's city can no longer overwrite what a test puts in.
		/// </summary>
		private static DataSysUser Home()
		{
			GameRunner.Boot();
			Assert.True(GameRunner.RunUntil(() => DataSysUser.Token != null && App.Game.GameStateMgr.ActiveState is HomeState, 30f));
			return App.Game.DataSysMgr.DataSysUser;
		}

		private static PBViewUser Adventure(int vipLevel, int mojo, int resetCount, int count)
		{
			PBViewUser city = new PBViewUser { vip = new PBViewUserVip { vipLevel = vipLevel }, mojo = mojo, instance = new PBViewInstance() };
			city.instance.levels.Add(new PBViewInstance.PBLevel { levelId = EliteLevel, resetCount = resetCount, count = count });
			return city;
		}

		private static PBViewUser Bought(int gid, int dailyCount)
		{
			PBViewUser city = new PBViewUser();
			city.buyRecord.Add(new PBViewUserBuyRecord { gid = gid, dailyCount = dailyCount });
			return city;
		}

		[Fact]
		public void SyncFillsDataSystems()
		{
			DataSysUser user = Home();
			Reply(new PBViewUser { hasHeroes = true });
			Assert.Empty(user.ViewUser.heroes);
			Sync(user);
			DataSysWarrior warriors = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR);
			Assert.NotNull(user.GetMaiCharHero());
			Assert.All(user.ViewUser.heroes, e => Assert.Same(e, warriors.GetHero(e.id)));
			Assert.NotNull(user.ViewUser.vip);
		}

		[Fact]
		public void ChallengeResetOffer()
		{
			DataSysUser user = Home();
			InstanceConfMgr levels = App.Game.ConfigureMgr.InstanceConfMgr;
			CommonDialogFrame dialog = (CommonDialogFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.CommonDialogFrame);
			try
			{
				// A normal level has no resets of its own and gets none from VIP.
				Reply(Adventure(1, 0, 0, 3));
				GameResourceUtil.OnInsufficientChallengeCount(levels.GetInstanceLevelConfig(NormalLevel), -1);
				Assert.Equal("No resets left today", TipFrame.Instance.Text);
				// An elite level: its own reset plus VIP 1's; the price follows the resets already bought.
				Reply(Adventure(1, 0, 1, 3));
				GameResourceUtil.OnInsufficientChallengeCount(levels.GetInstanceLevelConfig(EliteLevel), -1);
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
				Assert.Equal("Resets today: 1/2. Buy a reset?", dialog.ShowText);
				Assert.Equal("100", dialog.Value1);
				App.Game.GUIFrameMgr.DeActive(GUIFrameID.CommonDialogFrame);
				Reply(Adventure(0, 0, 1, 3));
				GameResourceUtil.OnInsufficientChallengeCount(levels.GetInstanceLevelConfig(EliteLevel), -1);
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
				Assert.Equal("No resets left today", TipFrame.Instance.Text);
			}
			finally
			{
				Sync(user);
			}
		}

		[Fact]
		public void ResetPurchase()
		{
			DataSysUser user = Home();
			InstanceLevelConfig elite = App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(EliteLevel);
			CommonDialogFrame dialog = (CommonDialogFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.CommonDialogFrame);
			DataSysAdventure adventure = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
			try
			{
				// The elite reset item may be bought 3 times a day.
				Reply(Adventure(0, 1000, 0, 3));
				Reply(Bought(EliteResetItem, 3));
				GameResourceUtil.OnInsufficientChallengeCount(elite, -1);
				dialog.OnFeature1();
				Assert.Equal("Daily purchase limit reached", TipFrame.Instance.Text);
				// Short of mojo: the dialog gives way to the mojo shop.
				Reply(Bought(EliteResetItem, 2));
				Reply(Adventure(0, 49, 0, 3));
				GameResourceUtil.OnInsufficientChallengeCount(elite, -1);
				dialog.OnFeature1();
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.BuyDiamondFrame));
				App.Game.GUIFrameMgr.DeActive(GUIFrameID.BuyDiamondFrame);
				// Bought: the server resets the level, which can be played again.
				Reply(Adventure(0, 50, 0, 3));
				GameResourceUtil.OnInsufficientChallengeCount(elite, -1);
				dialog.OnFeature1();
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
				Assert.True(GameRunner.RunUntil(() => adventure.GetLevelCount(EliteLevel) == 0));
				Assert.True(adventure.GetLevelResetCount(EliteLevel) > 0);
			}
			finally
			{
				user.ViewUser.buyRecord.Clear();
				Sync(user);
			}
		}

		[Fact]
		public void PowerPurchase()
		{
			DataSysUser user = Home();
			DataSysItem bag = (DataSysItem)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ITEM);
			CommonDialogFrame dialog = (CommonDialogFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.CommonDialogFrame);
			try
			{
				// Five beers bought today: the next is at the last price and over the daily cap; short of mojo, the mojo
				// shop comes before the cap.
				Reply(Bought(Beer, 5));
				Reply(new PBViewUser { mojo = 1000 });
				GameResourceUtil.OnUserPowerNotEnough();
				Assert.Equal("Not enough power. A beer gives 10 power.", dialog.ShowText);
				Assert.Equal("80", dialog.Value1);
				dialog.OnFeature1();
				Assert.Equal("Purchase limit reached", TipFrame.Instance.Text);
				Reply(new PBViewUser { mojo = 79 });
				dialog.OnFeature1();
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.BuyDiamondFrame));
				App.Game.GUIFrameMgr.DeActive(GUIFrameID.BuyDiamondFrame);
				// The first beer: none held, so none to use; bought, then used from the same dialog.
				Reply(Bought(Beer, 0));
				Reply(new PBViewUser { mojo = 20, hasItems = true });
				GameResourceUtil.OnUserPowerNotEnough();
				Assert.Equal("20", dialog.Value1);
				dialog.OnFeature2();
				Assert.Equal("You have none left", TipFrame.Instance.Text);
				dialog.OnFeature1();
				Assert.True(GameRunner.RunUntil(() => bag.GetItemCount(Beer) > 0));
				int held = bag.GetItemCount(Beer);
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
				dialog.OnFeature2();
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
				Assert.True(GameRunner.RunUntil(() => bag.GetItemCount(Beer) == held - 1));
			}
			finally
			{
				user.ViewUser.buyRecord.Clear();
				Sync(user);
			}
		}

		[Fact]
		public void BuildingRedDots()
		{
			DataSysUser user = Home();
			int level = user.ViewUser.level;
			Func<HomeBuildingType, bool> dot = type =>
			{
				HomeBuildingData building = new GameObject("Building").AddComponent<HomeBuildingData>();
				building.Indicator = new GameObject("Indicator");
				building.Type = type;
				building.ShowIndicator();
				bool on = building.Indicator.activeSelf;
				UnityEngine.Object.Destroy(building.gameObject);
				UnityEngine.Object.Destroy(building.Indicator);
				return on;
			};
			try
			{
				// The tavern: either tier off cooldown and under its daily cap (5 and 1).
				Reply(new PBViewUser { tavern = new PBViewUserTavern { smallCDLeftTime = 0, dailyCustomCount = 4, middleCDLeftTime = 600 } });
				Assert.True(dot(HomeBuildingType.HeroTavern));
				Reply(new PBViewUser { tavern = new PBViewUserTavern { smallCDLeftTime = 0, dailyCustomCount = 5, middleCDLeftTime = 600 } });
				Assert.False(dot(HomeBuildingType.HeroTavern));
				Reply(new PBViewUser { tavern = new PBViewUserTavern { smallCDLeftTime = 600, middleCDLeftTime = 0, dailyElitCount = 0 } });
				Assert.True(dot(HomeBuildingType.HeroTavern));
				// Raids with plays left and tower sweeps left count from their open levels on.
				PBViewUser raids = new PBViewUser { raidInstance = new PBViewRaidInstance(), userRaidTower = new PBViewUserRaidTower { remainSweepCount = 2 } };
				raids.raidInstance.instances.Add(new PBViewSingleRaidInstance { leftCount = 1 });
				Reply(raids);
				Assert.Equal(level >= App.Game.ConfigureMgr.Cfg.globalConf.raidInstanceLevel, dot(HomeBuildingType.AncientBattleG));
				Assert.Equal(level >= App.Game.ConfigureMgr.Cfg.globalConf.towerOpenLevel || user.HaveCrusadeIndicator(), dot(HomeBuildingType.ExpeditionCamp));
				PlayTo(Math.Max(App.Game.ConfigureMgr.Cfg.globalConf.raidInstanceLevel, App.Game.ConfigureMgr.Cfg.globalConf.towerOpenLevel));
				Reply(raids);
				Assert.True(dot(HomeBuildingType.AncientBattleG));
				Assert.True(dot(HomeBuildingType.ExpeditionCamp));
			}
			finally
			{
				Reply(new PBViewUser { tavern = new PBViewUserTavern(), raidInstance = new PBViewRaidInstance(), userRaidTower = new PBViewUserRaidTower() });
			}
		}

		[Fact]
		public void LeftTimeText()
		{
			DataSysUser user = Home();
			DataSysTaskList tasks = (DataSysTaskList)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK);
			try
			{
				// The server party ends in 3 days 2 hours 30 minutes; the city brings the seconds left.
				Reply(new PBViewUser { userServerAttr = new PBViewUserOpenServerAttr { newerTaskActiveLeftTime = (74 * 60 + 30) * 60 } });
				long end = tasks.NewerTaskActiveEndTime * 1000;
				Assert.Equal("3 days 2 hours", TimeUtil.GetLeftTimeStringByEndTime(end));
				Assert.StartsWith("3d 02:", TimeUtil.GetUniformLeftTimeStringByLocalEndTimeSince1970(end));
				// Up to two days the clock form, hours past 24 included; nothing once it is over.
				DateTime now = DateTime.Now;
				Assert.Equal("29:00:00", TimeUtil.GetLeftTime(now.AddHours(29), now));
				Assert.Equal("01:30", TimeUtil.GetLeftTime(now.AddSeconds(90), now));
				Assert.Equal(string.Empty, TimeUtil.GetLeftTime(now, now));
			}
			finally
			{
				user.ViewUser.userServerAttr = null;
				tasks.OpenServerAtt = null;
				tasks.NewerTaskActiveEndTime = tasks.NewerTaskGotRewardEndTime = 0;
			}
		}

		[Fact]
		public void LocalAccountRecordReadBack()
		{
			Home();
			DataSysLocalAccount login = (DataSysLocalAccount)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_LOCALACCOUNT);
			// Logging in again with the same account replaces its entry.
			login.SetLastLoginedAccountID(login.CurrentAccountID);
			DataSysLocalAccount read = new DataSysLocalAccount();
			read.InitRecordPath();
			read.LoadLocalRecordData();
			Assert.Equal(login.CurrentAccountID, read.GetLastLoginedAccountID());
			Assert.Equal(login.LoginCachedServerId, read.GetLastLoginServerID());
			PBViewUserAccount account = Assert.Single(read.localAcounts, e => e.id == login.CurrentAccountID);
			Assert.Equal(login.LoginCachedEmail, account.email);
			Assert.Equal(login.LoginCachedPassword, account.password);
		}

		[Fact]
		public void MissingConfigEntry()
		{
			DataSysUser user = Home();
			Assert.Null(App.Game.ConfigureMgr.GetItemConf(59999999));
			Assert.Null(App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(9999));
			try
			{
				// The bag keeps only the items the configuration knows.
				PBViewUser city = new PBViewUser { hasItems = true };
				city.items.Add(new PBViewItem { id = 901, gid = Beer, count = 2 });
				city.items.Add(new PBViewItem { id = 902, gid = 59999999, count = 1 });
				Reply(city);
				Assert.Equal(new List<int> { 901 }, user.ViewUser.items.ConvertAll(e => e.id));
			}
			finally
			{
				Sync(user);
			}
		}

		[Fact]
		public void MissingTextKey()
		{
			Assert.Equal("Buy", MultilanguageMgr.GetMutiText("text_452"));
			Assert.Equal("text_no_such_key", MultilanguageMgr.GetMutiText("text_no_such_key"));
		}
	}
}
