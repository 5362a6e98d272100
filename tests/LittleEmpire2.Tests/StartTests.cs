/*
 * Checks the start-up that reaches the home scene and the state switching of GameStateMgr. It also
 * checks helpers: SysUtil.StringToHash, EventMgr delivery, the timing extensions,
 * CodeUpdateManager.bind and RemoveAllChildren. UICameras counts UICamera components, inactive
 * ones included, under the main camera. That count shows whether HomeState's Enter ran after an
 * Exit or without one. Every test but the hash test starts from Home.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.UnityEx;
using UnityEngine;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	public class StartTests
	{
		private class Probe : MonoBehaviour
		{
		}

		private class HomeParam : GameStateParam
		{
			/// <summary>
			/// Gives SwitchTo a parameter that names the "home" scene.
			/// </summary>
			public HomeParam()
			{
				this.Scene = "home";
			}
		}

		private static int UICameras(GameObject go)
		{
			return go.GetComponentsInChildren<UICamera>(true).Length;
		}

		[Fact]
		public void StartReachesHomeWithMainUI()
		{
			Home();
			GameObject cam = GameObject.Find("Root/Main Camera");
			Assert.True(App.Game.GUIFrameMgr.IsActive(260));
			Assert.NotNull(cam.GetComponent<HomeBuildingCenter>());
			Assert.Same(cam.GetComponent<Camera>(), App.Game.LogicSceneMgr.Camera.UnityCamera);
		}

		[Fact]
		public void SwitchExitsOldStateBeforeEnteringAndReEnterKeepsScene()
		{
			Home();
			GameStateMgr mgr = App.Game.GameStateMgr;
			GameObject cam = GameObject.Find("Root/Main Camera");
			// HomeState.Exit closes every frame and removes the UICamera that Enter adds.
			mgr.SwitchTo(13, new HomeParam(), false, false);
			GameRunner.Step();
			Assert.True(App.Game.GUIFrameMgr.IsActive(260));
			// One camera after the switch shows that Exit removed the old UICamera before Enter
			// added the new one.
			Assert.Equal(1, UICameras(cam));

			// reEnter keeps the scene and skips Exit, so Enter adds a second UICamera.
			mgr.SwitchTo(13, new HomeParam(), true, true);
			Assert.IsType<HomeState>(mgr.ActiveState);
			GameRunner.Step();
			Assert.Same(cam, GameObject.Find("Root/Main Camera"));
			Assert.Equal(2, UICameras(cam));

			// Unlike the previous call, this one passes through SwitchingState and loads the scene
			// again.
			mgr.SwitchTo(13, new HomeParam(), true, false);
			Assert.IsType<SwitchingState>(mgr.ActiveState);
			Assert.True(GameRunner.RunUntil(() => mgr.ActiveState is HomeState));
			GameObject newCam = GameObject.Find("Root/Main Camera");
			// Unity's overloaded == reports the destroyed old camera as null.
			Assert.True(cam == null);
			Assert.Equal(1, UICameras(newCam));
			Assert.True(App.Game.GUIFrameMgr.IsActive(260));
		}

		[Fact]
		public void StringToHashIsStableAndKeepsMessageNamesApart()
		{
			string name = "CommonDialogConfirmMsg";
			// A separate string instance with the same characters hashes the same, so the hash
			// depends on content and not on reference.
			Assert.Equal(SysUtil.StringToHash(name), SysUtil.StringToHash(new string(name.ToCharArray())));
			string[] names = { name, "CommonDialogCancelMsg", "CommonDialogFeature1Msg", "CommonDialogFeature2Msg" };
			for (int i = 0; i < names.Length; i++)
			{
				for (int j = i + 1; j < names.Length; j++)
				{
					// Compares all 6 pairs of the four names.
					Assert.NotEqual(SysUtil.StringToHash(names[i]), SysUtil.StringToHash(names[j]));
				}
			}
		}

		[Fact]
		public void EventMgrDeliversByNameAtOnceAndAutoRunEventOnceAfterItsDelay()
		{
			Home();
			EventMgr events = App.Game.EventMgr;
			int got = 0;
			System.Action<LittleEmpire2.GameLogic.GameEvent.Event> handler = e => got++;
			events.RegisterHandler("StartTestsEvent", handler);
			events.SendEvent(new NorGameEvent("StartTestsEvent"));
			events.SendEvent(new NorGameEvent("OtherEvent"));
			// OtherEvent has no handler, and after unregistering, the third send reaches nothing,
			// so got stays 1.
			events.UnRegisterHandler("StartTestsEvent", handler);
			events.SendEvent(new NorGameEvent("StartTestsEvent"));
			Assert.Equal(1, got);

			int runs = 0;
			AutoRunEvent run = new AutoRunEvent(() => runs++);
			run.delay = 0.5f;
			events.SendEvent(run);
			// 0.3 s is short of the 0.5 s delay. After 0.7 s in total the event runs once, and the
			// extra second does not run it again.
			GameRunner.Run(0.3f);
			Assert.Equal(0, runs);
			GameRunner.Run(0.4f);
			Assert.Equal(1, runs);
			GameRunner.Run(1f);
			Assert.Equal(1, runs);
		}

		[Fact]
		public void TimingExtensionsRunOnStatesAndStopWithTheirBehaviour()
		{
			Home();
			GameState state = App.Game.GameStateMgr.GetState(4);
			int next = 0;
			int later = 0;
			int stopped = 0;
			state.ExecuteNextFrame(() => next++);
			state.ExecuteLater(() => later++, 0.5f);
			GameObject go = new GameObject("TimingProbe");
			go.AddComponent<Probe>().ExecuteLater(() => stopped++, 0.2f);
			// ExecuteNextFrame does not run synchronously: the count changes only after one Step.
			Assert.Equal(0, next);
			GameRunner.Step();
			Assert.Equal(1, next);
			// Destroying the object before its 0.2 s pass cancels its ExecuteLater, so stopped
			// stays 0.
			Object.Destroy(go);
			GameRunner.Run(0.3f);
			Assert.Equal(0, later);
			GameRunner.Run(1f);
			Assert.Equal(1, next);
			Assert.Equal(1, later);
			Assert.Equal(0, stopped);
		}

		[Fact]
		public void BindAttachesTheLogicClassOfAnXDataComponentOnce()
		{
			Home();
			GameObject go = new GameObject("BindProbe");
			go.AddComponent<XDataHomeBuildingData>();
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind("XDataHomeBuildingData", go);
			// bind must add exactly one HomeBuildingData under the object.
			Assert.Single(go.GetComponentsInChildren<HomeBuildingData>(true));
			Object.Destroy(go);
			GameRunner.Step();
		}

		[Fact]
		public void RemoveAllChildrenEmptiesAtOnceSoARefillHoldsOnlyTheNew()
		{
			Home();
			GameObject grid = new GameObject("Grid");
			GameObject old = new GameObject("Old");
			old.transform.parent = grid.transform;
			new GameObject("Deep").transform.parent = old.transform;
			grid.RemoveAllChildren();
			new GameObject("New").transform.parent = grid.transform;
			// Unity's Destroy waits for the end of the frame, yet only the new child is counted.
			// RemoveAllChildren therefore detaches the old ones at once, and they are gone after
			// the Step.
			Assert.Equal(1, grid.transform.childCount);
			GameRunner.Step();
			Assert.True(old == null);
			Assert.Equal("New", grid.transform.GetChild(0).name);
			Object.Destroy(grid);
		}
	}
}
