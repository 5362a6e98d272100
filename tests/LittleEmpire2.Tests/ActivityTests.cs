/*
 * Drives the game's activity screens through the GameRunner helpers. Each test reaches the main
 * screen with Home(mainScreen: true), clicks along UI Root paths, runs frames until the server's
 * answer shows as an open frame, a built row or a changed value, and then checks item counts, mojo
 * and labels against the player's activity config. Each test closes its screens in a finally
 * block, so a failed assert does not leave frames open for the next test.
 */
using game;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using UnityEngine;
using userconfigs;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// The activity pages reached from the main screen, answered by the server from the player's activity records.
	/// </summary>
	public class ActivityTests
	{
		/// <summary>
		/// A missing item counts as 0, so a reward of an item the player never held still compares
		/// as held plus the reward count.
		/// </summary>
		private static int Count(DataSysUser user, int gid)
		{
			return user.GetItem(gid) == null ? 0 : user.GetItem(gid).count;
		}

		/// <summary>
		/// Opens the activity list from the main screen's top-left button, then picks the page
		/// whose grid entry is "Activity" followed by the activity id.
		/// </summary>
		private static void Open(int type)
		{
			Click(Panel + "TopLeft/ButtonActivity");
			Click("UI Root/Activity/ActivityView/ActivityGrid/Activity" + type);
		}

		[Fact]
		public void SignInGivesTodaysRewardAndMarksItsRowClaimedAtOnce()
		{
			DataSysUser user = Home(mainScreen: true);
			// Reward1 is the first row, matched with rules[0] below, whose first reward is the one
			// the test counts.
			string claim = "UI Root/ActivityReward/NewLevelOrNewLoginActiviy/RewardList/ListView/Table/Reward1/ClaimButton";
			PBActivityRuleConf day = user.GetActivityConf(Constants.ACTIVITY_ID_SIGNIN).rules[0];
			int gid = day.packageMessage.rewards[0].type, held = Count(user, gid);
			try
			{
				Click(Panel + "BottomRight/qiandao");
				Click(claim);
				// The reward frame opens only once the claim is answered, so the item count is
				// checked after that, not right after the click.
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.ReceiveRewardFrame)));
				Assert.Equal(held + day.packageMessage.rewards[0].count, Count(user, gid));
				// Find returns null once the claim button is gone, and the same row then holds a
				// GotMark in its place.
				Assert.Null(GameObject.Find(claim));
				Assert.NotNull(GameObject.Find(claim.Replace("ClaimButton", "GotMark")));
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void ExchangeShopChargesItsPriceAndRefusesPastItsLimit()
		{
			DataSysUser user = Home(mainScreen: true);
			// The later checks take value1 as the mojo price and expect a second exchange of this
			// rule to be refused after one.
			PBActivityRuleConf rule = user.GetActivityConf(Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN).rules.Find(e => e.value2 == "1");
			int gid = rule.packageMessage.rewards[0].type, held = Count(user, gid), mojo = user.ViewUser.mojo;
			string button = "UI Root/Activity/ShopActivity/ShopGrid/Rule" + rule.id + "/ExchangeButton";
			try
			{
				Open(Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN);
				// back to the shop before its first answer, as on a slow line: both answers build the rows
				UICamera.Click(GameObject.Find("UI Root/Activity/ActivityView/ActivityGrid/Activity" + Constants.ACTIVITY_ID_BUY));
				UICamera.Click(GameObject.Find("UI Root/Activity/ActivityView/ActivityGrid/Activity" + Constants.ACTIVITY_ID_EXCHANGE_SHOP_GREEN));
				Assert.True(RunUntil(() => GameObject.Find(button) != null));
				// Waits a little longer so the later of the two answers also arrives;
				// Assert.Single then fails if the row was built twice.
				Run(0.5f);
				Assert.Single(GameObject.Find("UI Root/Activity/ShopActivity/ShopGrid").GetAllChildren().FindAll(e => e.name == "Rule" + rule.id));
				Click(button);
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.MessageBoxFrame)));
				// The price is value1 parsed as an int, for example 100 leaves mojo 100 lower.
				Assert.Equal(mojo - int.Parse(rule.value1), user.ViewUser.mojo);
				Assert.Equal(held + 1, Count(user, gid));
				Click("UI Root/MessageBox/Ok");
				// Closing any tip first makes the wait below succeed only on a new tip raised by
				// the refused exchange.
				Mgr.DeActive(GUIFrameID.TipFrame);
				Click(button);
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.TipFrame)));
				// The count is still held + 1, so the refused exchange gave nothing.
				Assert.Equal(held + 1, Count(user, gid));
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void RankingListsTheAccountsWithThePlayersPlace()
		{
			DataSysUser user = Home(mainScreen: true);
			try
			{
				Open(Constants.ACTIVITY_ID_PVP_RANK);
				Assert.True(RunUntil(() => GameObject.Find("UI Root/Activity/RankActivity/MyRank") != null));
				// The MyRank label shows the rank the answer stored in
				// ActivityFrameWrapper.MyActivityRank.
				Assert.Equal(ActivityFrameWrapper.MyActivityRank.ToString(), Text("UI Root/Activity/RankActivity/MyRank"));
				Transform table = GameObject.Find("UI Root/Activity/RankActivity/RankList/ListView/Table").transform;
				// Rows run in rank order, so the player's row is child rank - 1; rank 3 is child
				// 2.
				Transform mine = table.GetChild(ActivityFrameWrapper.MyActivityRank - 1);
				Assert.Equal(user.ViewUser.userInfo.name, mine.Find("Name").GetComponent<UILabel>().text);
				Assert.Equal("1", table.GetChild(0).Find("Rank").GetComponent<UILabel>().text);
				// reopened on the same page, it asks for the ranking again
				Click("UI Root/Activity/Close");
				// Zeroing the stored rank lets the wait below tell a fresh answer from the value
				// left by the first visit.
				ActivityFrameWrapper.MyActivityRank = 0;
				Click(Panel + "TopLeft/ButtonActivity");
				Assert.True(RunUntil(() => ActivityFrameWrapper.MyActivityRank > 0));
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void CycleActivityShowsTheDaysAndItsMarkIsOffOnceSeen()
		{
			DataSysUser user = Home(mainScreen: true);
			string button = Panel + "TopLeft/ButtonCircleActivity";
			try
			{
				// The mark on the button is there exactly when loopReward.isNew is set.
				Assert.Equal(user.ViewUser.loopReward.isNew, GameObject.Find(button + "/IndicatorCycleAct") != null);
				Click(button);
				// The Today mark sits under the grid entry of the current loop day, "Day" plus
				// loopReward.day.
				Assert.NotNull(GameObject.Find("UI Root/CircleActivity/Grid/Day" + user.ViewUser.loopReward.day + "/Today"));
				// isNew is cleared only after the page has been opened, so the test waits for it
				// before checking that the mark is gone.
				Assert.True(RunUntil(() => !user.ViewUser.loopReward.isNew));
				Assert.Null(GameObject.Find(button + "/IndicatorCycleAct"));
			}
			finally
			{
				CloseScreens();
			}
		}
	}
}
