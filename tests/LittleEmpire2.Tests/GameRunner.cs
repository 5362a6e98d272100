using System;
using System.Collections.Generic;
using System.IO;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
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
		/// The button panel of the main screen.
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
		/// mainScreen is set); gives the player's data.
		/// </summary>
		public static DataSysUser Home(bool mainScreen = false)
		{
			Boot();
			Assert.True(RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState && (!mainScreen || App.Game.GUIFrameMgr.IsActive(GUIFrameID.MainUIFrame)), 30f));
			return App.Game.DataSysMgr.DataSysUser;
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
