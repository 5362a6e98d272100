/*
 * Drives the main screen and login screens against the server and checks the labels, tips and
 * player data that follow. NewAccount switches the game back to the login state and makes a fresh
 * account that stops at the name screen, for tests that need an unnamed or new account; the others
 * use whichever account Home reaches. Most tests wait with RunUntil for a reply to land in
 * DataSysUser or on a screen, then compare labels with exact strings. The tavern test skips the
 * server and pushes tavern states through Reply, then lets frames run.
 */
using Guide;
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
	/// The main screen's own jobs, clicked from the home city against the server stand-in: the account (its name,
	/// its guide, logging out and in), the task list, the bag, and buying gold and diamonds.
	/// </summary>
	public class MainScreenTests
	{
		/// <summary>
		/// Back at the login screen, QuickLogin swaps the account for a new one, which is asked for its name
		/// first.
		/// </summary>
		private static void NewAccount()
		{
			// Boots the game and reaches home first, so the state switch below starts from a
			// running game.
			Home(mainScreen: true);
			App.Game.GameStateMgr.SwitchTo(GameStateID.ST_LOGIN, new LoginStateParam());
			Click("UI Root/QuickLogin/NewAccount");
			Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.UserCreateFrame), 10f));
		}

		[Fact]
		public void NewAccountIsNamedThenGuided()
		{
			NewAccount();
			// The first confirm is sent before any name is typed, and the test expects it to be
			// refused with the tip below.
			Click("UI Root/UserCreate/Confirm");
			Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.TipFrame)));
			Assert.Equal("error code:5", TipFrame.Instance.Text);
			GameObject.Find("UI Root/UserCreate/Name").GetComponent<UILabel>().text = "Conan";
			Click("UI Root/UserCreate/Confirm");
			Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.MainUIFrame), 10f));
			Assert.Equal("Conan", Text(Panel + "TopLeft/ResBar/Name"));
			Assert.True(RunUntil(() => GameObject.Find("GuideManager/GuideUI_Arrow(Clone)") != null));
			Assert.Equal("Welcome, commander! Bandits roam the roads around your city.", Text("GuideManager/GuideUI_Arrow(Clone)/Tip"));
			// While the guide runs, the VIP button takes no click, so UICamera.Click returns
			// false.
			Assert.False(UICamera.Click(GameObject.Find(Panel + "TopLeft/ButtonVip")));
			FollowGuide();
			Assert.False(GuideManager.Instance().InGuide);
		}

		[Fact]
		public void LogOutAndBackInThroughQuickLogin()
		{
			DataSysUser user = Home(mainScreen: true);
			long id = user.ViewUser.userInfo.id;
			Click(Panel + "TopLeft/ButtonServerParty");
			Click("UI Root/ServerParty/Grid/Task3/Button");
			Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.QuickLoginFrame), 10f));
			// The QuickLogin label must show the email of the last account that logged in.
			Assert.Equal((App.Game.DataSysMgr.GetDataSys(13) as DataSysLocalAccount).GetLastLoginUserAccount().email, Text("UI Root/QuickLogin/Account"));
			Click("UI Root/QuickLogin/Login");
			Home(mainScreen: true);
			Assert.Equal(id, user.ViewUser.userInfo.id);
			// After logging back in, the third server-party task's status is expected to read 1.
			Assert.Equal(1, (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_TASK) as DataSysTaskList).ServerPartyTaskViewDic[3].status);
		}

		[Fact]
		public void DoneTaskIsClaimedAndOneNotDoneRefused()
		{
			// A fresh account starts its task progress from zero, so the one purchase below is the
			// only thing that can complete task 103.
			NewAccount();
			DataSysUser user = Home(mainScreen: true);
			int mojo = user.ViewUser.mojo;
			Click(Panel + "BottomRight/ButtonShop");
			Click("UI Root/Shop/Grid/Item50000063");
			Click("UI Root/ShopCount/Item/Buy");
			Assert.True(RunUntil(() => user.ViewUser.mojo < mojo));
			mojo = user.ViewUser.mojo;
			CloseScreens();
			Click(Panel + "BottomRight/ButtonTask");
			Click("UI Root/TaskList/Grid/Task102/Button");
			Assert.Equal("This task is not done yet", TipFrame.Instance.Text);
			Assert.Equal("Progress: 1 / 1", Text("UI Root/TaskList/Grid/Task103/Progress"));
			Click("UI Root/TaskList/Grid/Task103/Button");
			Assert.True(RunUntil(() => Text("UI Root/TaskList/Grid/Task103/Button/Text") == "Claimed"));
			// Claiming task 103 adds exactly 10 mojo to the value read after the purchase.
			Assert.Equal(mojo + 10, user.ViewUser.mojo);
			Click("UI Root/TaskList/Close");
		}

		[Fact]
		public void ItemIsUsedFromTheBag()
		{
			DataSysUser user = Home(mainScreen: true);
			Click(Panel + "BottomRight/ButtonShop");
			Click("UI Root/Shop/Grid/Item50000063");
			Click("UI Root/ShopCount/Item/Buy");
			Assert.True(RunUntil(() => GameObject.Find(Panel + "BottomRight/ButtonInventroy/BagIndicator") != null));
			// A second purchase leaves at least two, so the item row is still there for the use
			// clicked after the first one.
			Click("UI Root/ShopCount/Item/Buy");
			CloseScreens();
			int beer = user.GetItem(50000063).count;
			Click(Panel + "BottomRight/ButtonInventroy");
			// Opening the bag is expected to clear the new-item mark on its button.
			Assert.Null(GameObject.Find(Panel + "BottomRight/ButtonInventroy/BagIndicator"));
			Assert.Equal("Beer x" + beer, Text("UI Root/Bag/Grid/Item50000063/Name"));
			Click("UI Root/Bag/Grid/Item50000063/Use");
			Assert.True(RunUntil(() => user.GetItem(50000063).count == beer - 1));
			Assert.Equal("Used Beer", TipFrame.Instance.Text);
			Assert.Equal(beer > 1, GameObject.Find("UI Root/Bag/Grid/Item50000063") != null);
			// a use answered after the bag closed is told once: its text is not told again by a later use
			UICamera.Click(GameObject.Find("UI Root/Bag/Grid/Item50000063/Use"));
			Mgr.DeActive(GUIFrameID.BagFrame);
			Assert.True(RunUntil(() => ((DataSysItem)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ITEM)).GetItemCount(50000063) == beer - 2));
			Assert.Equal("Used Beer", TipFrame.Instance.Text);
			// The held success text must be cleared once told, so a later use does not tell it
			// again.
			Assert.Empty(BagFrame.UseItemSuccessText);
		}

		[Fact]
		public void GoldIsBoughtWithMojo()
		{
			DataSysUser user = Home(mainScreen: true);
			int gold = user.ViewUser.gold, mojo = user.ViewUser.mojo;
			Click(Panel + "TopLeft/ButtonAddGold");
			string price = Text("UI Root/ShopCount/Gold/Price");
			Click("UI Root/ShopCount/Gold/Buy");
			Assert.True(RunUntil(() => user.ViewUser.gold == gold + 1000));
			// The price is the label's fourth space-separated word; a label whose fourth word is
			// "50" means 50 mojo taken.
			Assert.Equal(mojo - int.Parse(price.Split(' ')[3]), user.ViewUser.mojo);
			Assert.Equal((gold + 1000).ToString(), Text("UI Root/ShopCount/Gold/Gold"));
			Click("UI Root/ShopCount/Close");
		}

		[Fact]
		public void DiamondOfferGetsTheStoresUnpaidAnswer()
		{
			Home(mainScreen: true);
			Click(Panel + "BottomRight/buydiamond");
			Assert.Equal("330 4.99$", Text("UI Root/BuyDiamond/Grid/Offer2/Label"));
			Click("UI Root/BuyDiamond/Grid/Offer2");
			// The store's refusal comes back as a tip, and no diamonds are checked.
			Assert.True(RunUntil(() => TipFrame.Instance.Text == "The store did not take the payment"));
			Click("UI Root/BuyDiamond/Close");
		}

		/// <summary>
		/// A recruit tier that comes free lights the tavern's mark, which no reply tells; a tier with no recruits
		/// left today does not.
		/// </summary>
		[Fact]
		public void TavernMarkComesBackWhenAFreeRecruitDoes()
		{
			Home(mainScreen: true);
			string mark = "Root/Buildings/HeroTavern/Indicator";
			// Small and middle tiers come off cooldown after 2 seconds; the mark must be absent at
			// first and appear within 3 seconds, with no further reply.
			Reply(new PBViewUser { tavern = new PBViewUserTavern { smallCDLeftTime = 2, middleCDLeftTime = 2, dailyElitCount = 1 } });
			Assert.Null(GameObject.Find(mark));
			Assert.True(RunUntil(() => GameObject.Find(mark) != null, 3f));
			// Only the middle tier times out here, and with this daily count it must still show no
			// mark 2.5 seconds later.
			Reply(new PBViewUser { tavern = new PBViewUserTavern { middleCDLeftTime = 2, dailyCustomCount = 5, dailyElitCount = 1 } });
			Run(2.5f);
			Assert.Null(GameObject.Find(mark));
			// An empty tavern clears these values for the tests that follow.
			Reply(new PBViewUser { tavern = new PBViewUserTavern() });
		}
	}
}
