/*
 * Drives the running game by clicks from the main screen and checks both the widgets that appear
 * and the user data that the replies change. Each test starts with Home(mainScreen: true) and
 * reads the counts it will compare before clicking. It then waits with RunUntil for the reply or
 * screen, which arrives over later frames, and closes what it opened so the next test starts from
 * the main screen. The loot test changes the user's fragments through Reply and restores the saved
 * list in a finally block, so a failed assertion does not leave the changed bag to other tests.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// Widgets reached by clicks from the home city: the task rows of the new-server party, the lucky wheel of the
	/// activity screen, the tavern's recruit result and the fragment tiles of the loot screen.
	/// </summary>
	public class ReachTestsA
	{
		[Fact]
		public void ServerPartyRowClaimsItsRewardAndShowsItTaken()
		{
			DataSysUser user = Home(mainScreen: true);
			// The server's city brings the event's time and tasks back, whatever other tests put in.
			Sync(user);
			// An item missing from the bag counts as zero, so the beer + 2 check holds whether or
			// not the user had any before.
			int beer = user.GetItem(50000063) == null ? 0 : user.GetItem(50000063).count;
			int artifacts = user.ViewUser.artifacts.Count;
			Click(Panel + "TopLeft/ButtonServerParty");
			// The first task must still be unclaimed; its label reading Claim is the precondition
			// for everything after it.
			Assert.Equal("Claim", Text("UI Root/ServerParty/Grid/Task1/Button/Text"));
			Click("UI Root/ServerParty/Grid/Task1/Button");
			// The reward screen opens once the claim's reply is handled, so waiting for it puts
			// the checks below after the bag and the artifacts are updated.
			Assert.True(GameRunner.RunUntil(() => Mgr.IsActive(GUIFrameID.ReceiveRewardFrame)));
			Assert.NotNull(GameObject.Find("UI Root/ServerParty/Grid/Task1/FinishMask"));
			Assert.Null(GameObject.Find("UI Root/ServerParty/Grid/Task1/Button"));
			Assert.Equal(beer + 2, user.GetItem(50000063).count);
			Assert.Equal(artifacts + 1, user.ViewUser.artifacts.Count);
			Click("UI Root/ReceiveReward/Close");
			Click("UI Root/ServerParty/Close");
		}

		[Fact]
		public void LuckyWheelTurnPaysWinsAndCountsTheTurn()
		{
			DataSysUser user = Home(mainScreen: true);
			string wheel = "UI Root/Activity/ShooterActivity/Shooter/";
			Click(Panel + "TopLeft/ButtonActivity");
			Click("UI Root/Activity/ActivityView/ActivityGrid/Activity1100");
			Assert.True(GameRunner.RunUntil(() => GameObject.Find(wheel + "Roll") != null, 2f));
			// The counters are read from the screen's own labels. For example, 500 mojo and a
			// shown cost of 20 give 480, and a prize of 50 must then leave 530.
			int left = int.Parse(Text(wheel + "LeftCount")), won = int.Parse(Text(wheel + "TotalGain"));
			int mojo = user.ViewUser.mojo - int.Parse(Text(wheel + "Cost"));
			// Clearing Rewards makes the wait below see only this roll's rewards and not ones left
			// by an earlier screen.
			ReceiveRewardFrame.Instance.Rewards = null;
			Click(wheel + "Roll");
			Assert.True(GameRunner.RunUntil(() => ReceiveRewardFrame.Instance.Rewards != null && Mgr.IsActive(GUIFrameID.ReceiveRewardFrame), 15f));
			// Assert.Single fails if the roll gives no reward or several; the one reward's count
			// is the mojo won.
			int prize = Assert.Single(ReceiveRewardFrame.Instance.Rewards).count;
			Assert.Equal(mojo + prize, user.ViewUser.mojo);
			Click("UI Root/ReceiveReward/Close");
			// the arrow was shot into the wheel, and hides as the prize shows
			Assert.Contains(GameObject.Find(wheel + "Turntable").GetAllChildren(), e => e.name == "H_007_arrow(Clone)");
			Assert.Equal((left - 1).ToString(), Text(wheel + "LeftCount"));
			Assert.Equal((won + prize).ToString(), Text(wheel + "TotalGain"));
			Click("UI Root/Activity/Close");
		}

		[Fact]
		public void TavernSingleDrawIsFreeThenPaidAndShowsItsResult()
		{
			DataSysUser user = Home(mainScreen: true);
			CloseScreens();
			int price = App.Game.ConfigureMgr.GetTavernConf(0).cost.count;
			// Repeats the screen's rule for a free single draw: no wait left and today's count
			// below the tavern's limit. Both the label and the price passed to Pay are predicted
			// from it.
			bool free = DataSysHeroRecruit.smallRecruitCDLeftSeconds <= 0 && DataSysHeroRecruit.DailyCustomRecuritNum < App.Game.ConfigureMgr.GetTavernConf(0).maxDailyCount;
			Click("Root/Buildings/HeroTavern");
			Assert.Equal(free ? "Free" : price.ToString(), Text("UI Root/Bistro/GoldOne/Cost"));
			// Pay is given 0 when the draw is free; the block runs only when Pay returns true.
			if (Pay(user, "UI Root/Bistro/GoldOne", free ? 0 : price, () => Mgr.IsActive(GUIFrameID.BistroLotteryOneFrame)))
			{
				Assert.False(Mgr.IsActive(GUIFrameID.BistroFrame));
				// The one-draw result screen must show the same rewards that the lottery frame
				// holds.
				Assert.Equal(BistroLotteryFrame.Instance.rewards, BistroLotteryOneFrame.Instance.rewards);
				Click("UI Root/BistroLotteryOne/BtnClose");
				Click("UI Root/BistroLottery/Close");
				Assert.False(Mgr.IsActive(GUIFrameID.BistroLotteryFrame));
			}
			// The free draw's wait runs now: the next single draw is paid.
			CloseScreens();
			Click("Root/Buildings/HeroTavern");
			Assert.Equal(price.ToString(), Text("UI Root/Bistro/GoldOne/Cost"));
			CloseScreens();
		}

		[Fact]
		public void LootScreenShowsEachFragmentOwnedOrToLoot()
		{
			DataSysUser user = Home(mainScreen: true);
			int gid = App.Game.ConfigureMgr.Cfg.artifactFragmentConf[0].gid;
			// A copy taken before any change, so the finally block can hand the user's own
			// fragments back.
			List<PBViewArtifactFragment> owned = new List<PBViewArtifactFragment>(user.ViewUser.heroArtFragments);
			string tile = "UI Root/Loot/Grid/Fragment" + gid;
			try
			{
				PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel);
				Reply(new PBViewUser { hasArtifactFragment = true });
				Click(Panel + "BottomRight/ButtonLoot");
				Assert.NotNull(GameObject.Find(tile + "/BlackMask"));
				Click("UI Root/Loot/Close");
				// Owning 2 of the tile's fragment must remove the black mask and show the count.
				Reply(new PBViewUser { hasArtifactFragment = true, heroArtFragments = { new PBViewArtifactFragment { gid = gid, count = 2 } } });
				Click(Panel + "BottomRight/ButtonLoot");
				Assert.Null(GameObject.Find(tile + "/BlackMask"));
				Assert.Equal("2", Text(tile + "/Num"));
			}
			finally
			{
				// Rebuilds the city from the saved copy rather than an empty list, so other tests
				// see the fragments the user had.
				PBViewUser city = new PBViewUser { hasArtifactFragment = true };
				city.heroArtFragments.AddRange(owned);
				Reply(city);
				Mgr.DeActive(GUIFrameID.LootFrame);
			}
		}
	}
}
