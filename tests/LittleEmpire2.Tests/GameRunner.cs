using System;
using System.Collections.Generic;
using System.IO;
using Guide;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// Starts the game once per test run, as the Unity player does (one App for the whole run), runs frames, and holds
	/// the steps that tests share: reaching home, clicks, labels, city replies.
	/// Tests that talk to the server expect the game-server stand-in that .ci/run starts (LE2_SERVER_URL).
	/// </summary>
	public static class GameRunner
	{
		public const float Frame = 1f / 30f;

		/// <summary>
		/// The main screen's buttons are under this path.
		/// </summary>
		public const string Panel = "UI Root/MainUI/Camera/Panel/";

		public static GUIFrameMgr Mgr
		{
			get { return App.Game.GUIFrameMgr; }
		}

		public static void Boot()
		{
			if (App.Instance != null)
			{
				return;
			}
			string dir = Path.Combine(Path.GetTempPath(), "le2-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Engine.PlayerPrefsPath = Path.Combine(dir, "playerprefs.json");
			Engine.ThrowExceptions = true;
			new GameObject("App").AddComponent<App>();
			Step();
		}

		public static void Step()
		{
			Engine.Step(Frame);
		}

		public static void Run(float seconds)
		{
			for (float t = 0f; t < seconds; t += Frame)
			{
				Engine.Step(Frame);
			}
		}

		public static bool RunUntil(Func<bool> done, float maxSeconds = 10f)
		{
			for (float t = 0f; t < maxSeconds; t += Frame)
			{
				if (done())
				{
					return true;
				}
				Engine.Step(Frame);
			}
			return done();
		}

		/// <summary>
		/// Starts the game if needed and runs until the home city's state is on (with its main screen open, when
		/// mainScreen is set), a new account named and its guide followed; gives the player's data.
		/// </summary>
		public static DataSysUser Home(bool mainScreen = false)
		{
			Boot();
			Assert.True(RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState && (App.Game.GUIFrameMgr.IsActive(GUIFrameID.MainUIFrame) || App.Game.GUIFrameMgr.IsActive(GUIFrameID.UserCreateFrame)), 30f));
			if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.UserCreateFrame))
			{
				GameObject.Find("UI Root/UserCreate/Name").GetComponent<UILabel>().text = "Tester";
				Click("UI Root/UserCreate/Confirm");
				Assert.True(RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState && App.Game.GUIFrameMgr.IsActive(GUIFrameID.MainUIFrame)));
			}
			if (GuideManager.Instance().InGuide)
			{
				FollowGuide();
			}
			return App.Game.DataSysMgr.DataSysUser;
		}

		/// <summary>
		/// Clicks what each step of the running guide waits for, the hint of a story or the target of a click, to
		/// its end (skipping a level's lines), finishes the fight it leads into, then closes the screens it opened.
		/// </summary>
		public static void FollowGuide()
		{
			while (GuideManager.Instance().InGuide)
			{
				GuideEventListener[] waiting = null;
				Assert.True(RunUntil(() => (waiting = GameObject.FindObjectsOfType<GuideEventListener>()).Length > 0 || GameObject.Find("UI Root/Scenario/Skip") != null, 30f));
				SkipLines();
				if (waiting.Length > 0)
				{
					Assert.True(UICamera.Click(waiting[0].gameObject));
				}
				Step();
			}
			if (App.Game.GameStateMgr.ActiveState is Battle3DState)
			{
				Result(GUIFrameID.InstanceMapFrame);
				Run(1f);
				Click("UI Root/InstanceMap/Close");
				Assert.True(RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState && App.Game.GUIFrameMgr.IsActive(GUIFrameID.MainUIFrame), 30f));
			}
			CloseScreens();
		}

		/// <summary>
		/// Clicks the active object at path, once it is there (within 2 seconds), and runs one frame.
		/// </summary>
		public static void Click(string path)
		{
			GameObject go = null;
			Assert.True(RunUntil(() => (go = GameObject.Find(path)) != null, 2f), "no active object at " + path);
			Assert.True(UICamera.Click(go), path + " takes no click");
			Step();
		}

		public static string Text(string path)
		{
			return GameObject.Find(path).GetComponent<UILabel>().text;
		}

		/// <summary>
		/// Types into the input label at path, as the Player's type command does.
		/// </summary>
		public static void Type(string path, string text)
		{
			GameObject.Find(path).GetComponent<UILabel>().text = text;
		}

		/// <summary>
		/// Applies a city as every server reply does.
		/// </summary>
		public static void Reply(PBViewUser city)
		{
			CommonResponseHandle.Handle(new rpc.PBCommonResponse { city = city }, true);
		}

		/// <summary>
		/// Asks the server for the whole city and waits until its reply is applied.
		/// </summary>
		public static void Sync(DataSysUser user)
		{
			Reply(new PBViewUser { gold = -1 });
			HttpGeneralSender.SendSyncRequest();
			Assert.True(RunUntil(() => user.ViewUser.gold != -1));
		}

		/// <summary>
		/// Skips a level's lines when they are shown (before its first fight, after its first win).
		/// </summary>
		public static void SkipLines()
		{
			if (GameObject.Find("UI Root/Scenario/Skip") != null)
			{
				Click("UI Root/Scenario/Skip");
			}
		}

		/// <summary>
		/// Fights the level from its level screen, as the level map opens it, and confirms the result; gives whether
		/// the fight was won.
		/// </summary>
		public static bool Fight(InstanceLevelConfig level)
		{
			Home(mainScreen: true);
			CloseScreens();
			AdventureLevelInfoFrame.Instance.Config = level;
			App.Game.GUIFrameMgr.Active(GUIFrameID.AdventureLevelInfoFrame);
			bool won = Battle("UI Root/AdventureLevelInfo/FightButton", GUIFrameID.InstanceMapFrame);
			Run(1f);
			Click("UI Root/InstanceMap/Close");
			if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BigMapFrame))
			{
				Click("UI Root/BigMap/Close");
			}
			Home(mainScreen: true);
			return won;
		}

		/// <summary>
		/// Clicks the fight button, fights the battle it opens and confirms its result, until the screen back is open;
		/// gives whether the fight was won.
		/// </summary>
		public static bool Battle(string button, int back)
		{
			Click(button);
			Assert.True(RunUntil(() => GameObject.Find("UI Root/BattleMain/ConfirmButton") != null || GameObject.Find("UI Root/Scenario/Skip") != null, 30f));
			SkipLines();
			Click("UI Root/BattleMain/ConfirmButton");
			return Result(back);
		}

		/// <summary>
		/// Waits for the result of the fight under way and confirms it, until the screen back is open; gives whether
		/// the fight was won.
		/// </summary>
		public static bool Result(int back)
		{
			Assert.True(RunUntil(() => App.Game.GUIFrameMgr.IsActive(GUIFrameID.BattleResultFrame) || GameObject.Find("UI Root/Scenario/Skip") != null, 90f));
			SkipLines();
			Assert.True(RunUntil(() => App.Game.GUIFrameMgr.IsActive(GUIFrameID.BattleResultFrame)));
			bool won = BattleResultFrame.Summary.leftWin;
			Click("UI Root/BattleResult/Confirm");
			Assert.True(RunUntil(() => App.Game.GUIFrameMgr.IsActive(back), 30f));
			return won;
		}

		/// <summary>
		/// Plays as a user does until the user's level, and the first hero's, reach level: the first open level not won
		/// yet, else the open level giving the most exp.
		/// </summary>
		public static DataSysUser PlayTo(int level)
		{
			DataSysUser user = Home(mainScreen: true);
			// a second hero from the tavern, carried with the first, as the level screen carries them
			if (user.ViewUser.heroes.Count < 2)
			{
				Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
				Assert.True(RunUntil(() => user.ViewUser.heroes.Count >= 2));
			}
			DataSysWarrior warriors = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(200);
			warriors.InitializingDefaultCarriedHeros();
			warriors.SaveCarriedHerosToDisk();
			DataSysAdventure adventure = (DataSysAdventure)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE);
			while (user.ViewUser.level < level || user.ViewUser.heroes[0].level < Math.Min(level, user.ViewUser.level))
			{
				List<InstanceLevelConfig> open = App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs.FindAll(e => e.IsNormalLevel && !adventure.IsLevelLocked(e.LevelID));
				open.Sort((x, y) => (adventure.GetLevelRank(x.LevelID) == 0 ? -1000 : -x.PlayerExp).CompareTo(adventure.GetLevelRank(y.LevelID) == 0 ? -1000 : -y.PlayerExp));
				Fight(open[0]);
			}
			return user;
		}

		/// <summary>
		/// Plays a battle entered from home as a user does, clicking each of the buttons while it shows, until the
		/// battle is left for home.
		/// </summary>
		public static void PlayBattle(params string[] buttons)
		{
			Assert.True(RunUntil(() => App.Game.GameStateMgr.ActiveState is Battle3DState, 10f));
			Assert.True(ClickUntil(() => App.Game.GameStateMgr.ActiveState is HomeState, buttons));
			Run(1f);
		}

		/// <summary>
		/// Clicks each of the buttons while it shows, frame after frame, until done (within 600 seconds); gives whether
		/// it came.
		/// </summary>
		public static bool ClickUntil(Func<bool> done, params string[] buttons)
		{
			return RunUntil(() =>
			{
				foreach (string button in buttons)
				{
					GameObject go = GameObject.Find(button);
					if (go != null)
					{
						UICamera.Click(go);
					}
				}
				return done();
			}, 600f);
		}

		/// <summary>
		/// Clicks the paid button and checks the gold taken, or the gold shop opened when short; gives whether it was paid.
		/// </summary>
		public static bool Pay(DataSysUser user, string button, int price, Func<bool> done)
		{
			int gold = user.ViewUser.gold;
			Click(button);
			if (gold < price)
			{
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.ShopCountFrame));
				Assert.Equal(gold, user.ViewUser.gold);
				return false;
			}
			Assert.True(RunUntil(done));
			Assert.Equal(gold - price, user.ViewUser.gold);
			return true;
		}

		/// <summary>
		/// Closes every screen but the main one.
		/// </summary>
		public static void CloseScreens()
		{
			foreach (int id in new List<int>(GUIFrameID.Dict.Keys))
			{
				if (id != GUIFrameID.MainUIFrame && App.Game.GUIFrameMgr.IsActive(id))
				{
					App.Game.GUIFrameMgr.DeActive(id, false);
				}
			}
		}
	}
}
