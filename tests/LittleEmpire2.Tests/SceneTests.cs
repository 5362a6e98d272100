/*
 * Exercises the home scene's lower layers directly: the loaders that place building and character
 * models, and turning the camera by drag and by RotateCamera. It also covers the bundle checksum
 * lists and downloader, the guide's click gating, and a tap on a building. Yaw, Turn and AssertYaw
 * compare camera angles modulo 360, so 359 and 1 differ by a 2-degree turn. Md5 builds the
 * lowercase hex digests that the checksum lines hold. Tests that change shared state, such as the
 * remote paths, the guide or the camera, put it back in finally blocks.
 */
using System;
using System.Collections.Generic;
using Guide;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	public class SceneTests
	{
		private static float Yaw()
		{
			// Unity's eulerAngles gives y in degrees from 0 up to 360, which is why callers
			// compare through Turn rather than subtracting.
			return App.Game.LogicSceneMgr.Camera.UnityCamera.transform.localRotation.eulerAngles.y;
		}

		// The turn from yaw a to yaw b, in (-180, 180].
		private static float Turn(float a, float b)
		{
			// In C# % keeps the sign of the dividend, so 540 is added to make the operand positive
			// before the second modulo. For example, a = 350 and b = 10 give -340 % 360 = -340,
			// plus 540 = 200, % 360 = 200, minus 180 = 20 degrees.
			return ((b - a) % 360f + 540f) % 360f - 180f;
		}

		private static void AssertYaw(float expected)
		{
			// Comparing through Turn lets a yaw of 359.999 match an expected 0, within 0.01
			// degrees.
			Assert.True(Mathf.Abs(Turn(expected, Yaw())) < 0.01f, "yaw " + Yaw() + ", expected " + expected);
		}

		private static string Md5(string text)
		{
			// Convert.ToHexString gives uppercase digits, so they are lowered to match the
			// lowercase digests in the checksum lines.
			return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
		}

		[Fact]
		public void LoadersPlaceBuildingAndCharacterViewsFromResources()
		{
			Home();
			LogicSceneMgr scene = App.Game.LogicSceneMgr;
			Transform city = new GameObject("GlobalPanel").transform;
			// The factory must parent the model to the given transform at the given local position
			// and register it as a building in the scene.
			LogicObj building = LogicObjFactory.CreateRemoteBuilding(1001, new Vector3(3f, 0f, 5f), 1, city, 1, new PBViewBuilding());
			Assert.NotNull(building.Go);
			Assert.Same(city, building.Go.transform.parent);
			Assert.Equal(new Vector3(3f, 0f, 5f), building.Go.transform.localPosition);
			Material material = building.Go.GetComponent<MeshRenderer>().sharedMaterial;
			Assert.Equal("Custom/Lightmapped/Diffuse", material.shader.name);
			Assert.NotNull(material.mainTexture);
			// The box covers at least the 4x4 footprint of building type 1.
			Assert.Equal(4f, building.Go.GetComponent<BoxCollider>().size.x);
			Assert.Contains(building, scene.GetLogicObjsByType(LogicObjType.BUILDING));

			// Without a parent the loader drops the object instead of leaving an orphan model.
			BuildingLoader orphan = new BuildingLoader(1002, LogicObjType.BUILDING, 3, null);
			BuildingLoaderParam param = new BuildingLoaderParam();
			param.meshName = "Building/3_1";
			param.texName = "Building/3_1_tex";
			param.lmtexName = "Building/3_1_lm";
			orphan.Load(param);
			// With no parent the owner's Go stays null and the owner is not in the scene's
			// building list.
			Assert.Null(orphan.Owner.Go);
			Assert.DoesNotContain(orphan.Owner, scene.GetLogicObjsByType(LogicObjType.BUILDING));

			LogicObj hero = LogicObjFactory.CreateTempWarroir(1003, App.Game.ConfigureMgr.GetWarriorConf(20000001), true, 0);
			GameObject model = hero.Go;
			Assert.Equal(new Vector3(6f, 0.004f, 6f), model.transform.GetChild(1).localScale);
			Assert.NotNull(model.GetComponent<BoxCollider>());
			// The unlit shader goes on the model's own material copy, not on the prefab's.
			Assert.Equal("Custom/Unlit", model.GetComponentInChildren<SkinnedMeshRenderer>().sharedMaterial.shader.name);
			Assert.Null(((GameObject)App.ResourceMgr.LoadRes("Character/hero_archer_0")).GetComponentInChildren<SkinnedMeshRenderer>().sharedMaterial);

			// A released character leaves its model in the battle pool for the next one of that model.
			hero.Release(true);
			building.Release(true);
			// Releasing the building removes it from the scene's building list.
			Assert.Empty(scene.GetLogicObjsByType(LogicObjType.BUILDING));
			LogicObj again = LogicObjFactory.CreateTempWarroir(1004, App.Game.ConfigureMgr.GetWarriorConf(20000001), false, 0);
			Assert.Same(model, again.Go);
			again.Release(true);
			// Destroy in Unity takes effect at the end of the frame, so the Step below lets the
			// city object actually go.
			LogicSceneMgr.AvoidMemLeak();
			UnityEngine.Object.Destroy(city.gameObject);
			GameRunner.Step();
		}

		[Fact]
		public void HomeDragTurnsTheCameraWhileInputIsAccepted()
		{
			Home();
			HomeOperationMgr op = (HomeOperationMgr)App.Game.LogicSceneMgr.OperationMgr;
			List<bool> drags = new List<bool>();
			// OnDrag reports a bool on each change, which lets the test check that exactly one
			// start and one end were raised.
			op.OnDrag += drags.Add;
			float yaw = Yaw();
			// A quarter of the screen to the left asks for a quarter turn to the right: 45 degrees.
			Assert.True(UICamera.Press(null, new Vector2(640f, 300f)));
			GameRunner.Step();
			UICamera.Drag(new Vector2(320f, 300f));
			GameRunner.Step();
			// After one step the turn is partway, between 0 and 45 degrees, so the camera eases
			// toward the target over frames; the second of running below lets it settle.
			Assert.True(Turn(yaw, Yaw()) > 0f && Turn(yaw, Yaw()) < 45f);
			GameRunner.Run(1f);
			AssertYaw(yaw + 45f);
			UICamera.Release();
			GameRunner.Step();
			// One true when the drag began and one false on release.
			Assert.Equal(new List<bool> { true, false }, drags);

			// A touch that begins on a widget stays with the UI; so does any while input is off.
			Assert.True(UICamera.Press(GameObject.Find(Panel + "BottomLeft/ButtonInstance"), new Vector2(640f, 300f)));
			GameRunner.Step();
			UICamera.Drag(new Vector2(0f, 300f));
			GameRunner.Run(1f);
			UICamera.Release();
			op.AcceptInput = false;
			UICamera.Press(null, new Vector2(640f, 300f));
			GameRunner.Step();
			UICamera.Drag(new Vector2(0f, 300f));
			GameRunner.Run(1f);
			UICamera.Release();
			GameRunner.Step();
			// Neither drag above moved the camera; it is still at the +45 reached earlier.
			AssertYaw(yaw + 45f);
			op.AcceptInput = true;

			// Turning to a yaw goes the short way round: from +45 to -90 is 135 degrees to the left.
			op.RotateCamera(yaw - 90f);
			GameRunner.Step();
			// A negative Turn means a left turn: from yaw + 45 to yaw - 90 the short way is -135
			// degrees.
			Assert.True(Turn(yaw + 45f, Yaw()) < 0f);
			GameRunner.Run(1f);
			AssertYaw(yaw - 90f);
			op.RotateCamera(yaw);
			GameRunner.Run(1f);
			op.OnDrag -= drags.Add;
		}

		[Fact]
		public void StartDownloadsOnlyTheBundleWhoseChecksumDiffers()
		{
			Home();
			// The stand-in serves a newer ui bundle than the checksums shipped with the game.
			Assert.Equal("ui.unity3d " + Md5("ui 2") + " 0\n", PlayerPrefs.GetString("BundleChecksum_eBasic"));
			Assert.Equal("", PlayerPrefs.GetString("BundleChecksum_ePriority"));
			// Once the newer bundle is stored, nothing is left to download.
			Assert.Empty(App.BundleChecksumMgr.ComputeNeedDownLoadBundles());
			// A new start knows what was downloaded.
			BundleChecksumData basic = new BundleChecksumMgr().GetChecksumData(BundleCheckModule.eBasic);
			basic.SetServerChecksumDic(BundleChecksumMgr.BaseChecksum_txt);
			Assert.Empty(basic.ComputeNeedDownLoadBundles());
		}

		[Fact]
		public void BundleCheckListsMissingAndChangedBundlesMostUrgentFirst()
		{
			Home();
			BundleChecksumMgr mgr = new BundleChecksumMgr();
			// common.unity3d is left out of the expected list, so its digest must match the local
			// copy, while the ui 3 digest differs from the stored ui 2.
			mgr.GetChecksumData(BundleCheckModule.eBasic).SetServerChecksumDic("common.unity3d " + Md5("common") + " 0\nui.unity3d " + Md5("ui 3") + " 0\n");
			mgr.GetChecksumData(BundleCheckModule.ePriority).SetServerChecksumDic("heroes.unity3d " + Md5("heroes 2") + " 10\nmaps.unity3d " + Md5("maps") + " 5\n");
			List<ChecksumData> need = mgr.ComputeNeedDownLoadBundles();
			// The expected order puts the eBasic change first, then the ePriority bundles by their
			// third field, 5 before 10.
			Assert.Equal(new string[] { "ui.unity3d", "maps.unity3d", "heroes.unity3d" }, need.ConvertAll(d => d.name).ToArray());
		}

		[Fact]
		public void DownloadFallsBackToTheBackupServerAndTrustsOnlyMatchingBytes()
		{
			Home();
			string primary = ResourceMgr.RemotePrimaryPath;
			string backup = ResourceMgr.RemoteBackupPath;
			DownloadBehaviour downloads = BundleDownLoadState.GetDownloadBehaviour();
			Dictionary<string, bool> done = new Dictionary<string, bool>();
			try
			{
				// The primary path points at a missing folder and the backup at the real primary,
				// so each download can only succeed through the fallback.
				ResourceMgr.SetRemotePath(primary + "/missing", primary);
				downloads.Clear();
				// The good digest matches the ui 2 bytes that the server sends; the bad one is
				// built from other text, so its bytes can't match.
				ChecksumData good = ChecksumData.Parse("ui.unity3d " + Md5("ui 2") + " 0");
				ChecksumData bad = ChecksumData.Parse("common.unity3d " + Md5("common 0") + " 0");
				downloads.AddTask(good, (www, canCache) => done[good.name] = canCache, true, false);
				downloads.AddTask(bad, (www, canCache) => done[bad.name] = canCache, true, false);
				// Waits until both callbacks have run, whatever the outcome.
				Assert.True(GameRunner.RunUntil(() => done.Count == 2, 5f));
			}
			finally
			{
				ResourceMgr.SetRemotePath(primary, backup);
				downloads.Clear();
			}
			// canCache is true only for the bundle whose bytes matched their digest.
			Assert.True(done["ui.unity3d"]);
			Assert.False(done["common.unity3d"]);
		}

		[Fact]
		public void GuideStepAdvancesOnlyOnTheClickItWaitsFor()
		{
			Home();
			GuideManager guide = GuideManager.Instance();
			// A city reply with guideGid 1 starts that guide.
			Reply(new PBViewUser { userGuide = new PBViewUserGuide { guideGid = 1 } });
			try
			{
				// Guide 1: a story, then a click on the adventure button, then on to the first level.
				Assert.True(guide.InGuide);
				GameObject adventure = GameObject.Find(Panel + "BottomLeft/ButtonInstance");
				GameObject hint = null;
				Assert.True(GameRunner.RunUntil(() => (hint = GameObject.Find("GuideManager/GuideUI_Arrow(Clone)")) != null, 2f));
				Assert.IsType<ScenarioGuideItem>(guide.CurrentGuideItem());
				// While the story step shows, a click on the real button is refused and only the
				// hint arrow advances the guide.
				Assert.False(UICamera.Click(adventure));
				Assert.True(UICamera.Click(hint));
				ClickGuideItem click = Assert.IsType<ClickGuideItem>(guide.CurrentGuideItem());
				Assert.True(GameRunner.RunUntil(() => click.TargetObject != null, 2f));

				// A click on any widget other than the step's target is refused, and the same step
				// stays current.
				Assert.False(UICamera.Click(GameObject.Find(Panel + "BottomRight/ButtonHero")));
				Assert.Same(click, guide.CurrentGuideItem());
				Assert.True(UICamera.Click(adventure));
				Assert.True(guide.InGuide);
				// The click on the adventure button moves the guide on to a click step whose
				// target is the first level's tile.
				Assert.Equal("UI Root/InstanceMap/Grid/Level1001", Assert.IsType<ClickGuideItem>(guide.CurrentGuideItem()).TargetPath);
			}
			finally
			{
				// stops the step still waiting for its target
				guide.behaviour.gameObject.SetActive(false);
				guide.behaviour.gameObject.SetActive(true);
				// Resets the guide and closes the map the adventure click opened, so later tests
				// start outside the guide.
				guide.Reset();
				App.Game.GUIFrameMgr.DeActive(GUIFrameID.InstanceMapFrame, false);
				GameRunner.Step();
			}
		}

		[Fact]
		public void TapOnTheBuildingTheCameraFacesOpensItsScreen()
		{
			Home();
			float yaw = Yaw();
			try
			{
				((HomeState)App.Game.GameStateMgr.ActiveState).MoveCameraToBuilding(GameObject.Find("Root/Buildings/HeroTavern"));
				GameRunner.Run(1f);
				// A press and release at one point, a step apart and with no drag between, count
				// as a tap on whatever the camera faces.
				UICamera.Press(null, new Vector2(640f, 360f));
				GameRunner.Step();
				UICamera.Release();
				GameRunner.Step();
				Assert.True(App.Game.GUIFrameMgr.IsActive((int)FrameType.HeroRecruit));
			}
			finally
			{
				App.Game.GUIFrameMgr.DeActive((int)FrameType.HeroRecruit, false);
				((HomeOperationMgr)App.Game.LogicSceneMgr.OperationMgr).RotateCamera(yaw);
				GameRunner.Run(1f);
			}
		}
	}
}
