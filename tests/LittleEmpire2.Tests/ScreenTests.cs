/*
 * Drives the game's screen framework through a game started by GameRunner, and checks several
 * things: frame creation, handler registration, how views are shown and hidden, dispatch of
 * messages by name, wrapper calls, dialogs, toasts and the main-screen buttons. Every test first
 * calls GameRunner.Boot or Home. It then works through Mgr and clicks on views, stepping frames so
 * the queued UI work runs before it asserts. Reflection reaches private members of GUIMsgMgr and
 * GUIFrame, both to inspect their state and to change it for a while. Tests that change such state
 * put it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// The screen framework (GUIFrameID, GUIFrameMgr, GUIMsgMgr, GUIFrame) and the screens of the main UI,
	/// driven as the player does: by clicks on the views' buttons.
	/// </summary>
	public class ScreenTests
	{
		// Clicks what is there at once, where GameRunner.Click waits for it.
		private static void Click(string path)
		{
			// GameObject.Find only sees active objects, so a view that is hidden or not built yet
			// fails here instead of being waited for.
			GameObject go = GameObject.Find(path);
			Assert.True(go != null, "no active object at " + path);
			Assert.True(UICamera.Click(go), path + " takes no click");
			// One frame lets whatever the click started run before the caller asserts.
			GameRunner.Step();
		}

		/// <summary>
		/// Calls a non-public instance method of GUIFrame by name, passing the manager's GUIMsgMgr
		/// as its only argument. It is used for RegisterHandlers and UnRegisterHandlers.
		/// </summary>
		private static void Handlers(GUIFrame frame, string method)
		{
			typeof(GUIFrame).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frame, new object[] { Mgr.GUIMsgMgr });
		}

		[Fact]
		public void FrameTableCreatesEachScreenOnceAndRegistersItsHandlers()
		{
			GameRunner.Boot();
			// The private map of GUIMsgMgr goes from an int key to a multicast delegate, and its
			// targets are the subscribed objects.
			var handlers = (Dictionary<int, GUIMsgMgr.GUIMsgHandler>)typeof(GUIMsgMgr).GetField("handlers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Mgr.GUIMsgMgr);
			HashSet<object> registered = new HashSet<object>();
			foreach (GUIMsgMgr.GUIMsgHandler h in handlers.Values)
			{
				// Gathers the targets of every invocation list, so a frame counts as registered if
				// any of its methods listens to any message. Null entries add nothing.
				Array.ForEach(h == null ? new Delegate[0] : h.GetInvocationList(), d => registered.Add(d.Target));
			}
			int built = 0;
			foreach (KeyValuePair<int, GUIFrameID.GUIFrameConf> entry in GUIFrameID.Dict)
			{
				// Configs whose GetFrame yields null, such as SettingFrame in the next test, are
				// skipped and not counted.
				GUIFrame frame = entry.Value.GetFrame();
				if (frame == null)
				{
					continue;
				}
				built++;
				Assert.Equal(entry.Key, frame.ID);
				Assert.Same(entry.Value, frame.FrameConf);
				Assert.Equal(entry.Value.TypeName, frame.GetType().Name);
				// The config's frame and the one Mgr hands out must be the same instance, which
				// shows each screen is built only once.
				Assert.Same(frame, Mgr.GetFrame(entry.Key));
				Assert.Contains(frame, registered);
			}
			// Fails a table that builds almost nothing: more than 100 frames must come out of it.
			Assert.True(built > 100);
			Assert.Equal("Frame/MainUI", GUIFrameID.Dict[GUIFrameID.MainUIFrame].Prefabname);
			Assert.Equal("Frame/CommonDialog", GUIFrameID.Dict[GUIFrameID.NetErrorDialogFrame].Prefabname);
			// NetErrorDialogFrame reuses the CommonDialog prefab but has a class of its own. A
			// prefab name may carry the Frame/ prefix or not, as the next line shows.
			Assert.Equal("NetErrorDialogFrame", Mgr.GetFrame(GUIFrameID.NetErrorDialogFrame).GetType().Name);
			Assert.Equal("CommonDialogPanel", GUIFrameID.Dict[GUIFrameID.CommonDialogPanelFrame].Prefabname);
		}

		[Fact]
		public void UnknownIdOrMissingClassIsRefused()
		{
			GameRunner.Boot();
			// 99999 is not in the table at all, while SettingFrame is in the table but builds no
			// frame.
			Assert.Null(GUIFrameID.GetFrame(99999));
			Assert.Null(GUIFrameID.GetFrame(GUIFrameID.SettingFrame));
			// Active and DeActive on such ids must not throw, and must not mark them active.
			Mgr.Active(99999);
			Mgr.Active(GUIFrameID.SettingFrame);
			Assert.False(Mgr.IsActive(99999));
			Assert.False(Mgr.IsActive(GUIFrameID.SettingFrame));
			Mgr.DeActive(99999);
		}

		[Fact]
		public void OpeningLoadsTheViewOnceAndShowsItClosingHidesIt()
		{
			GameRunner.Boot();
			GUIFrame frame = Mgr.GetFrame(GUIFrameID.VipInfoFrame);
			Mgr.Active(GUIFrameID.VipInfoFrame);
			// Root is captured after the first Active, and is compared again after reopening to
			// show the view is loaded once and reused.
			GameObject root = frame.Root;
			Assert.True(frame.IsActive && root.activeInHierarchy);
			Assert.NotNull(root.GetComponent<VipInfoFrameWrapper>());
			Assert.Same(root, GameObject.Find("UI Root/VipInfo"));
			// The mask sibling exists only while the view is shown, as the check after closing
			// confirms.
			Assert.NotNull(GameObject.Find("UI Root/VipInfoMask"));
			Assert.StartsWith("VIP ", Text("UI Root/VipInfo/Vip"));
			Mgr.DeActive(GUIFrameID.VipInfoFrame);
			// activeSelf is checked, so closing deactivates the root itself and not only a parent
			// of it.
			Assert.False(frame.IsActive || root.activeSelf);
			Assert.Null(GameObject.Find("UI Root/VipInfoMask"));
			Mgr.Active(GUIFrameID.VipInfoFrame);
			Assert.Same(root, frame.Root);
			Click("UI Root/VipInfo/Close");
			Assert.False(frame.IsActive || root.activeSelf);

			GUIFrame noView = Mgr.GetFrame(GUIFrameID.HeroInheritFrame);
			Mgr.Active(GUIFrameID.HeroInheritFrame);
			Assert.True(noView.Root.activeInHierarchy);
			Mgr.DeActive(GUIFrameID.HeroInheritFrame);
		}

		[Fact]
		public void MessageByNameReachesRegisteredHandlerUntilUnregistered()
		{
			GameRunner.Boot();
			GUIFrame battleList = Mgr.GetFrame(GUIFrameID.BattleListFrame);
			// The message, sent by its string name, reaches a handler of BattleListFrame, which
			// opens DescriptionDialogFrame.
			Mgr.GUIMsgMgr.SendMsg(new GUIMsg("BattleListInfoMsg"));
			Assert.True(Mgr.IsActive(GUIFrameID.DescriptionDialogFrame));
			Mgr.DeActive(GUIFrameID.DescriptionDialogFrame);

			// With the handlers removed, the same message opens nothing. The finally block
			// registers them again even if the assertion fails.
			Handlers(battleList, "UnRegisterHandlers");
			try
			{
				Mgr.GUIMsgMgr.SendMsg(new GUIMsg("BattleListInfoMsg"));
				Assert.False(Mgr.IsActive(GUIFrameID.DescriptionDialogFrame));
			}
			finally
			{
				Handlers(battleList, "RegisterHandlers");
			}
			// A name that no frame handles must not throw.
			Mgr.GUIMsgMgr.SendMsg(new GUIMsg("NoFrameHandlesThisMsg"));
		}

		[Fact]
		public void CallWapperFunctionReachesTheWrapperWithAndWithoutValueWhileShown()
		{
			Home(mainScreen: true);
			GUIFrame main = Mgr.GetFrame(GUIFrameID.MainUIFrame);
			// Blanking the label first proves that UpdateMainUIValue rewrote it.
			GameObject.Find("UI Root/MainUI/Camera/Panel/TopLeft/ResBar/Gold").GetComponent<UILabel>().text = "";
			main.CallWapperFunction("UpdateMainUIValue");
			Assert.Equal(App.Game.DataSysMgr.DataSysUser.ViewUser.gold.ToString(), Text("UI Root/MainUI/Camera/Panel/TopLeft/ResBar/Gold"));

			UICommon.ShowMessageBox("first");
			GUIFrame box = Mgr.GetFrame(GUIFrameID.MessageBoxFrame);
			box.CallWapperFunction("SetText", "second");
			Assert.Equal("second", Text("UI Root/MessageBox/Text"));
			Click("UI Root/MessageBox/Ok");
			// Once Ok has closed the box, a call on the hidden frame changes nothing. The label is
			// read through the wrapper because Find cannot see the inactive view.
			box.CallWapperFunction("SetText", "hidden");
			Assert.Equal("second", box.Root.GetComponent<MessageBoxFrameWrapper>().TextLabel.text);
		}

		[Fact]
		public void MainUiButtonsOpenTheirScreensAndCloseButtonsCloseThem()
		{
			Home(mainScreen: true);
			// Each row pairs a button path under MainUI/Camera/Panel with a screen name. That name
			// plus "Frame" is the GUIFrameID field, and "UI Root/" plus the name is the view root,
			// which has a Close child. The target of the instance button depends on SkipBigMap.
			string[,] buttons =
			{
				{ "BottomRight/ButtonHero", "HeroList" }, { "BottomRight/ButtonFriends", "Friends" }, { "BottomRight/ButtonInventroy", "Bag" },
				{ "BottomRight/ButtonMail", "MailUI" }, { "BottomRight/ButtonShop", "Shop" }, { "BottomRight/ButtonChat", "Talk" },
				{ "BottomRight/ButtonTask", "TaskList" }, { "BottomRight/ButtonCastle", "Castle" }, { "BottomRight/ButtonAlliance", "AllianceMain" },
				{ "BottomRight/buydiamond", "BuyDiamond" }, { "BottomLeft/ButtonInstance", App.Game.DataSysMgr.DataSysUser.SkipBigMap() ? "InstanceMap" : "BigMap" }, { "TopLeft/ButtonActivity", "Activity" },
				{ "TopLeft/ButtonVip", "VipInfo" }, { "TopLeft/ButtonAddGold", "ShopCount" }, { "TopLeft/firstlogin", "ActivityReward" },
			};
			for (int i = 0; i < buttons.GetLength(0); i++)
			{
				// Reads a public static field by name, so "Shop" gives the value of
				// GUIFrameID.ShopFrame.
				int id = (int)typeof(GUIFrameID).GetField(buttons[i, 1] + "Frame").GetValue(null);
				Click("UI Root/MainUI/Camera/Panel/" + buttons[i, 0]);
				Assert.True(Mgr.IsActive(id), buttons[i, 0]);
				Click("UI Root/" + buttons[i, 1] + "/Close");
				Assert.False(Mgr.IsActive(id), buttons[i, 1]);
			}
		}

		[Fact]
		public void WonLevelsReachTheResourceBarAndOpenTheGatedButtons()
		{
			DataSysUser user = Home(mainScreen: true);
			string bar = "UI Root/MainUI/Camera/Panel/TopLeft/ResBar/";
			int pvpLevel = App.Game.ConfigureMgr.Cfg.globalConf.pvpLevel;
			// Below pvpLevel the battle button shows a tip instead of the battle list. TipFrame is
			// closed first so the assertion sees a tip opened by this click.
			if (user.ViewUser.level < pvpLevel)
			{
				Mgr.DeActive(GUIFrameID.TipFrame);
				Click("UI Root/MainUI/Camera/Panel/BottomRight/ButtonBattle");
				Assert.False(Mgr.IsActive(GUIFrameID.BattleListFrame));
				Assert.True(Mgr.IsActive(GUIFrameID.TipFrame));
			}
			InstanceLevelConfig level = App.Game.ConfigureMgr.InstanceConfMgr.GetInstanceLevelConfig(1001);
			int gold = user.ViewUser.gold, stamina = user.ViewUser.stamina, from = user.ViewUser.level, xp = user.ViewUser.xp;
			// A player holding none of the first reward item counts as holding 0 of it.
			int beer = user.GetItem(level.Rewards[0].type) == null ? 0 : user.GetItem(level.Rewards[0].type).count;
			Assert.True(Fight(level));
			// 60 exp a level, each level gained giving 30 stamina (the server's rule)
			int gained = user.ViewUser.level - from;
			// For example, with xp 50, PlayerExp 20 and one level gained, the new xp is 10, and 50
			// + 20 = 1 × 60 + 10.
			Assert.Equal(xp + level.PlayerExp, gained * 60 + user.ViewUser.xp);
			Assert.Equal((gold + level.Gold).ToString(), Text(bar + "Gold"));
			// For example, stamina 40, cost 6 and one level gained show as 40 − 6 + 30 = 64.
			Assert.Equal((stamina - level.StaminaCost + 30 * gained).ToString(), Text(bar + "Stamina"));
			// The bar shows level + 1, so ViewUser.level counts from zero.
			Assert.Equal((user.ViewUser.level + 1).ToString(), Text(bar + "Level"));
			Assert.Equal(beer + level.Rewards[0].count, user.GetItem(level.Rewards[0].type).count);
			// Once PlayTo has raised the player to pvpLevel, the same button opens
			// BattleListFrame.
			PlayTo(pvpLevel);
			Click("UI Root/MainUI/Camera/Panel/BottomRight/ButtonBattle");
			Assert.True(Mgr.IsActive(GUIFrameID.BattleListFrame));
			Mgr.DeActive(GUIFrameID.BattleListFrame);
		}

		[Fact]
		public void HeroListOpensTheHeroScreenAndItsTabs()
		{
			Home(mainScreen: true);
			view.PBViewHero hero = App.Game.DataSysMgr.DataSysUser.ViewUser.heroes[0];
			Click("UI Root/MainUI/Camera/Panel/BottomRight/ButtonHero");
			Click("UI Root/HeroList/Grid/Hero" + hero.id);
			Assert.True(Mgr.IsActive(GUIFrameID.HeroInformationFrame));
			// For example, hero level 4 with upgrade 2 reads "Lv.5 *2".
			Assert.Equal("Lv." + (hero.level + 1) + " *" + hero.upgrade, Text("UI Root/HeroInformation/AttrTab/Level"));
			Click("UI Root/HeroInformation/Buttons/TabSkillMsg");
			Assert.NotNull(GameObject.Find("UI Root/HeroInformation/SkillTab"));
			// Switching to the skill tab deactivates AttrTab, so Find no longer returns it.
			Assert.Null(GameObject.Find("UI Root/HeroInformation/AttrTab"));
			Click("UI Root/HeroInformation/Buttons/CloseHeroInformation");
			Assert.False(Mgr.IsActive(GUIFrameID.HeroInformationFrame));
			Click("UI Root/HeroList/Close");
		}

		[Fact]
		public void CommonDialogAnswersThroughItsButtonsAndCloses()
		{
			GameRunner.Boot();
			List<bool> answers = new List<bool>();
			// answers.Add records the callback's value: true for Confirm and false for Cancel, in
			// the order of the clicks.
			UICommon.ShowCommonDlg("sure?", answers.Add);
			Assert.Equal("sure?", Text("UI Root/CommonDialog/Text"));
			Click("UI Root/CommonDialog/Normal/Confirm");
			Assert.False(Mgr.IsActive(GUIFrameID.CommonDialogFrame));
			UICommon.ShowCommonDlg("again?", answers.Add);
			Click("UI Root/CommonDialog/Normal/Cancel");
			Assert.Equal(new List<bool> { true, false }, answers);

			bool closed = false;
			UICommon.ShowMessageBox("note", () => closed = true);
			Click("UI Root/MessageBox/Ok");
			Assert.True(closed && !Mgr.IsActive(GUIFrameID.MessageBoxFrame));
		}

		[Fact]
		public void ToastShowsAfterItsDelayAndANewToastReplacesTheOld()
		{
			GameRunner.Boot();
			UICommon.ShowToast("first", 0.5f);
			GameRunner.Step();
			// With a 0.5 s delay, the text is still empty after one frame.
			Assert.Equal("", Text("UI Root/Tip/Text"));
			GameRunner.Run(0.6f);
			Assert.Equal("first", Text("UI Root/Tip/Text"));
			GameRunner.Run(1f);
			// The second toast uses the default delay. After a further 1.5 s, TipFrame has closed.
			UICommon.ShowToast("second");
			GameRunner.Run(1f);
			Assert.True(Mgr.IsActive(GUIFrameID.TipFrame));
			Assert.Equal("second", Text("UI Root/Tip/Text"));
			GameRunner.Run(1.5f);
			Assert.False(Mgr.IsActive(GUIFrameID.TipFrame));
		}

		[Fact]
		public void ResourceBarIsLiftedWhileAnOpenFrameNeedsIt()
		{
			Home(mainScreen: true);
			GUIFrame vip = Mgr.GetFrame(GUIFrameID.VipInfoFrame);
			// Forces the private needResBarType of VipInfoFrame to eNeed. The finally block sets
			// it to eNotNeed again.
			FieldInfo need = typeof(GUIFrame).GetField("needResBarType", BindingFlags.NonPublic | BindingFlags.Instance);
			need.SetValue(vip, ENeedResBarType.eNeed);
			try
			{
				// While the main asset bar is active, opening a frame that needs it moves ResBar
				// under TopPanel, and closing the frame returns it to Panel/TopLeft.
				Mgr.SetMainAssetBarActive(true);
				Mgr.Active(GUIFrameID.VipInfoFrame);
				Assert.NotNull(GameObject.Find("UI Root/MainUI/Camera/TopPanel/ResBar"));
				Mgr.DeActive(GUIFrameID.VipInfoFrame);
				Assert.NotNull(GameObject.Find("UI Root/MainUI/Camera/Panel/TopLeft/ResBar"));
			}
			finally
			{
				need.SetValue(vip, ENeedResBarType.eNotNeed);
			}
		}

		[Fact]
		public void ShopBuysAnItemThroughThePurchaseScreen()
		{
			Home(mainScreen: true);
			int gid = App.Game.ConfigureMgr.Cfg.storeConf[0].gid;
			// Sums the counts of every stack with this gid, so the purchase counts whether it
			// grows an old stack or adds a new one.
			Func<int> held = () => App.Game.DataSysMgr.DataSysUser.ViewUser.items.FindAll(e => e.gid == gid).ConvertAll(e => e.count).Sum();
			int before = held();
			Click("UI Root/MainUI/Camera/Panel/BottomRight/ButtonShop");
			Click("UI Root/Shop/Grid/Item" + gid);
			Assert.True(Mgr.IsActive(GUIFrameID.ShopCountFrame));
			Click("UI Root/ShopCount/Item/Buy");
			// The purchase lands on a later frame, so frames are stepped until the count rises by
			// exactly one.
			Assert.True(GameRunner.RunUntil(() => held() == before + 1));
			Click("UI Root/ShopCount/Close");
			Click("UI Root/Shop/Close");
		}

		/// <summary>
		/// Each button the main screen shows at home takes its click without a fault (the home camera turns
		/// through HomeCamAI, so the screen offers no NormalCamAI view change).
		/// </summary>
		[Fact]
		public void EveryMainScreenButtonTakesItsClick()
		{
			Home(mainScreen: true);
			// Without includeInactive, only the buttons active at this moment are collected, and
			// the list is taken once before any click.
			foreach (GUIMsgButton button in GameObject.Find("UI Root/MainUI").GetComponentsInChildren<GUIMsgButton>())
			{
				UICamera.Click(button.gameObject);
				GameRunner.Step();
				// Closing the opened screens and resetting the main UI state means every button is
				// clicked from the same home screen.
				CloseScreens();
				MainUIFrame.Instance.NormalState();
			}
		}
	}
}
