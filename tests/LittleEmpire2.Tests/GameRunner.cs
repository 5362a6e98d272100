using System;
using System.IO;
using LittleEmpire2;
using UnityEngine;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// Starts the game once per test run, as the Unity player does (one App for the whole run), and runs frames.
	/// Tests that talk to the server expect the game-server stand-in that .ci/run starts (LE2_SERVER_URL).
	/// </summary>
	public static class GameRunner
	{
		public const float Frame = 1f / 30f;

		public static void Boot()
		{
			if (App.Instance != null)
			{
				return;
			}
			string dir = Path.Combine(Path.GetTempPath(), "le2-tests-" + Environment.ProcessId);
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
	}
}
