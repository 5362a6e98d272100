/*
 * Drives friend search, friend gifts, visits and chat through clicks on the main screen and text
 * typed into inputs. RunUntil steps frames until the server's reply shows. Search is the shared
 * way into the player finder and opens it only when it is not already shown. Tests close every
 * screen in a finally block. One test skips the UI and feeds replies straight through Reply, then
 * reads DataSysFriends.
 */
using System.Linq;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// Friends, visits and chat, reached from the main screen, with the server's rivals as the other players: a rival
	/// accepts an invite at once and sends a gift back.
	/// </summary>
	public class SocialTests
	{
		/// <summary>
		/// Opens the player finder from the friends screen and looks the name up.
		/// </summary>
		private static void Search(string name)
		{
			// A second search in the same test reuses the open finder instead of clicking through
			// the friends screen again.
			if (!Mgr.IsActive(GUIFrameID.FindFriendFrame))
			{
				Click(Panel + "BottomRight/ButtonFriends");
				Click("UI Root/Friends/FindPlayers");
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.FindFriendFrame)));
			}
			Type("UI Root/FindFriend/NameInput", name);
			Click("UI Root/FindFriend/Search");
		}

		[Fact]
		public void FriendsFindARivalByNameWhoAcceptsAndSwapsPowerGifts()
		{
			DataSysUser user = Home(mainScreen: true);
			try
			{
				Search("Nobody");
				// An unknown name opens a tip holding the localized text for that key, not
				// PlayerInteraction.
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.TipFrame) && Text("UI Root/Tip/Text") == MultilanguageMgr.GetMutiText("text_1019")));
				Search("Brenna");
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.PlayerInteractionFrame)));
				Assert.Equal("Brenna", Text("UI Root/PlayerInteraction/Name"));
				// The user id names the friend row and the gift row that later paths point to.
				long id = PlayerInteractionFrame.Instance.UserId;
				Click("UI Root/PlayerInteraction/AddFriend");
				string row = "UI Root/Friends/FriendGrid/Friend" + id + "/";
				Assert.True(RunUntil(() => GameObject.Find(row + "SendGift") != null));
				int power = user.ViewUser.power;
				Click(row + "SendGift");
				Assert.True(RunUntil(() => GameObject.Find("UI Root/Friends/GiftGrid/Gift" + id) != null));
				// After a gift is sent, the friend's row no longer offers SendGift.
				Assert.Null(GameObject.Find(row + "SendGift"));
				Click("UI Root/Friends/GiftGrid/Gift" + id + "/Take");
				// Taking the returned gift raises power, and the friends screen shows the new
				// value.
				Assert.True(RunUntil(() => user.ViewUser.power > power));
				Assert.Equal(user.ViewUser.power.ToString(), Text("UI Root/Friends/Power"));
				Assert.Null(GameObject.Find("UI Root/Friends/GiftGrid/Gift" + id));
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void VisitFromTheFinderShowsTheRivalsArmy()
		{
			Home(mainScreen: true);
			CloseScreens();
			try
			{
				Search("Corwin");
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.PlayerInteractionFrame)));
				Click("UI Root/PlayerInteraction/Visit");
				Assert.True(RunUntil(() => Mgr.IsActive(GUIFrameID.HeroToBattleFrame) && Text("UI Root/HeroToBattle/Name") == "Corwin"));
				Assert.StartsWith("Corwin Lv.", Text("UI Root/HeroToBattle/Grid/Hero0/Label"));
				Assert.NotNull(GameObject.Find("UI Root/HeroToBattle/Grid/Hero1"));
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void AReplyWithAnEmptyInviteListClearsTheInvites()
		{
			Home();
			DataSysFriends friends = App.Game.DataSysMgr.GetDataSys(DataSysId.Friend) as DataSysFriends;
			// An invite in the reply adds its sender to InviteUsers under id 99.
			Reply(new PBViewUser { hasFriendsInvite = true, inviteUsers = { new PBViewUserSimple { id = 99, name = "Inviter" } } });
			Assert.True(friends.InviteUsers.ContainsKey(99));
			// A reply still flagged hasFriendsInvite but listing no users empties the map.
			Reply(new PBViewUser { hasFriendsInvite = true });
			Assert.Empty(friends.InviteUsers);
		}

		[Fact]
		public void TalkSendsAWrittenLineToTheWorldRoomButNotAnEmptyOneAndBuysTheWaitOff()
		{
			DataSysUser user = Home(mainScreen: true);
			DataSysTalk talk = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysTalk) as DataSysTalk;
			string said = user.ViewUser.userInfo.name + ": ";
			try
			{
				Click(Panel + "BottomRight/ButtonChat");
				// Sending with an empty input starts no cool-down, so CoolDownEndTime stays 0.
				Click("UI Root/Talk/SendButton");
				Run(1f);
				Assert.Equal(0, talk.CoolDownEndTime);
				Type("UI Root/Talk/Input", "Hello");
				Click("UI Root/Talk/SendButton");
				Assert.True(RunUntil(() => Text("UI Root/Talk/Content").Contains(said + "Hello")));
				// A line that was sent clears the input.
				Assert.Equal(string.Empty, Text("UI Root/Talk/Input"));
				int mojo = user.ViewUser.mojo;
				Type("UI Root/Talk/Input", "Again");
				// A second send during the cool-down asks for confirmation first. Confirming costs
				// CoolDownPrice mojo and the line is then sent.
				Click("UI Root/Talk/SendButton");
				Assert.True(Mgr.IsActive(GUIFrameID.CommonDialogFrame));
				Click("UI Root/CommonDialog/Normal/Confirm");
				Assert.True(RunUntil(() => Text("UI Root/Talk/Content").Contains(said + "Again")));
				Assert.Equal(mojo - talk.CoolDownPrice, user.ViewUser.mojo);
			}
			finally
			{
				CloseScreens();
			}
		}
	}
}
