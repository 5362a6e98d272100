/*
 * Plays whole fights on the running game through its UI and its battle state, then checks what
 * each fight leaves behind. A test reaches home and sometimes plays levels first. It then builds
 * the enemy army as a playback, enters the battle, and sets the formation by drags, clicks or
 * direct calls. It starts the fight and steps game time with GameRunner until the expected state
 * or screen appears. Against, Enter, Prepare and Fight build on each other in that order. Every
 * test returns home through Leave in a finally block, because the battle state and the game are
 * static and the next test begins from home.
 */
using System.Linq;
using LBE;
using LBE.Data;
using LittleEmpire2.Base.Math;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	public class BattleTests
	{
		/// <summary>
		/// Prefix of the GameObject.Find paths of the battle's main screen; Click, Text and Find
		/// all join it to a child path.
		/// </summary>
		private const string Main = "UI Root/BattleMain/";

		// Carries every hero of the player (as the level screen does before a fight), enters the battle and waits
		// for the formation screen.
		private static Battle3DState Enter(Battle3DState.EBattleType type, PlaybackData playback)
		{
			Home();
			// The data system is fetched by number and cast to DataSysWarrior; the cast throws if
			// the number names another system.
			DataSysWarrior warriors = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(200);
			// The carried heroes are set and saved before EnterBattle, so the battle starts from
			// the saved team rather than from a team left by an earlier test.
			warriors.InitializingDefaultCarriedHeros();
			warriors.SaveCarriedHerosToDisk();
			Battle3DState.EnterBattle(type, playback);
			// Waits up to 30 s of game time for both the state switch and AllResReady; failing
			// here stops the test before the cast below can throw.
			Assert.True(GameRunner.RunUntil(() => App.Game.GameStateMgr.ActiveState is Battle3DState && Battle3DState.AllResReady, 30f));
			return (Battle3DState)App.Game.GameStateMgr.ActiveState;
		}

		private static void Leave()
		{
			App.Game.GameStateMgr.SwitchTo(EGameState.GameHome, new HomeStateParam(), true, false);
			// Leave waits for HomeState, so each test's finally block returns only once home is
			// active again.
			Assert.True(GameRunner.RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState, 30f));
		}

		// A fight still to be fought against the given units.
		private static PlaybackData Against(params WarriorInfo[] right)
		{
			// Only the right army is filled; the left side is the player's carried heroes placed
			// by the formation.
			ArmyInfo army = new ArmyInfo();
			army.AllWarriors.AddRange(right);
			PlaybackData playback = new PlaybackData();
			// Stamps the playback with the current army data version, then flattens the army's
			// nested int arrays into the playback's flat int list.
			playback.versionId = ArmyInfo.Data_Version;
			playback.rightArmyData.AddRange(PlaybackElem.ToInts(army.ToIntsInts()));
			return playback;
		}

		// Enters a fight of level 1001 against the level's pikeman.
		private static Battle3DState EnterInstance()
		{
			// The second WarriorInfo argument is the value the other tests raise to 100 for a
			// pikeman that lasts.
			PlaybackData playback = Against(new WarriorInfo(10000001, 1, 0, 0));
			// PrepareInstanceData has to run before Enter, so the level's data is in place when
			// the battle state loads.
			Battle3DState.PrepareInstanceData(new InstanceLevelData(playback, 1001, false));
			return Enter(Battle3DState.EBattleType.eInstance, playback);
		}

		// Runs a level-1001 fight to its end: the hero placed by the formation beats the level's pikeman.
		private static Battle3DState FightInstance()
		{
			Battle3DState battle = EnterInstance();
			// Before pressing fight, asserts that the formation has already put at least one of
			// the player's own units (logic objects of type 302) on the board.
			Assert.NotNull(App.Game.LogicSceneMgr.FindLogicObj(302, o => ((CharacterDataComp)o.GetComp(LogicObj.ComponentType.INFO)).isMyArmy));
			// OnFightPress is called directly, bypassing the confirm button that Fight clicks.
			battle.OnFightPress();
			Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eResult, 60f));
			return battle;
		}

		// Enters a fight of the level against the given units and waits for its formation screen, past the level's
		// opening lines.
		private static Battle3DState Prepare(int level, params WarriorInfo[] right)
		{
			PlaybackData playback = Against(right);
			Battle3DState.PrepareInstanceData(new InstanceLevelData(playback, level, false));
			Battle3DState battle = Enter(Battle3DState.EBattleType.eInstance, playback);
			// The level's opening lines have to be skipped before the formation frame becomes
			// active.
			SkipLines();
			Assert.True(GameRunner.RunUntil(() => App.Game.GUIFrameMgr.IsActive(GUIFrameID.BattleMainFrame)));
			// A short run lets the formation screen finish setting up before drags or clicks reach
			// it.
			GameRunner.Run(0.2f);
			return battle;
		}

		// Starts the fight from the formation screen and waits for the fight's controls.
		private static void Fight()
		{
			Click(Main + "ConfirmButton");
			// The SpeedUp control exists only once the fight runs, so its appearance marks that
			// the fight has started.
			Assert.True(GameRunner.RunUntil(() => GameObject.Find(Main + "UserHeadInfoObject/SpeedUp") != null));
		}

		/// <summary>
		/// Counts the player's own units carrying the hero's server id. A negative col counts them
		/// on any cell; otherwise only on column col, row row (LeftGrid, TopGrid). For example,
		/// OnBoard(id, -1, -1) counts the hero anywhere, and OnBoard(id, 1, 2) counts it only at
		/// column 1, row 2.
		/// </summary>
		private static int OnBoard(long heroId, int col, int row)
		{
			return App.Game.LogicSceneMgr.GetLogicObjsByType(302).Count(o =>
			{
				CharacterDataComp c = (CharacterDataComp)o.GetComp(LogicObj.ComponentType.INFO);
				return c.isMyArmy && c.ServerId == heroId && (col < 0 || (c.LeftGrid == col && c.TopGrid == row));
			});
		}

		// A drag straight up picks the card's hero; the hero is drawn above the finger (the more so the higher the
		// hero), which stays below the cell.
		private static void Drag(int card, string cell, int height)
		{
			// Card n is pressed at x = 440 + 100·n, y = 60; card 1 is pressed at (540, 60). The
			// press has to land on the card's object for the assert to pass.
			Assert.True(UICamera.Press(GameObject.Find(Main + "SoldierPanel/Warrior" + card), new Vector2(440f + 100f * card, 60f)));
			Step();
			// A move of 100 pixels straight up, to y = 160, picks the hero before the finger heads
			// for the cell.
			UICamera.Drag(new Vector2(440f + 100f * card, 160f));
			Step();
			Vector3 at = Camera.main.WorldToScreenPoint(GameObject.Find("GameBoard/" + cell).transform.position);
			// The finger drops below the cell by (base offset + per-height offset × height) ×
			// Screen.height. This places the hero, drawn above the finger, onto the cell.
			float above = (DataSysBattleGrid.UserScreenInputYBaseoffset + DataSysBattleGrid.UserScreenInputYWarrioroffset * height) * Screen.height;
			UICamera.Drag(new Vector2(at.x, at.y - above));
			Step();
			// A Step follows each press, drag and release so the UI handles each event before the
			// next one.
			UICamera.Release();
			Step();
		}

		[Fact]
		public void HeroesDraggedToTheFirstAndLastRowsOfTheBoardFight()
		{
			try
			{
				PlayTo(1);
				Battle3DState battle = Prepare(1001, new WarriorInfo(10000001, 1, 0, 0));
				// Clearing first leaves only the two dragged heroes on the board, which the exact
				// two-element check below relies on.
				Click("UI Root/FightHeroPrepare/Board/ClearFormation");
				// the board's rows hold every cell a (two cells high) hero may take: rows 0 and 4 of column 1
				Drag(0, "1,0", 2);
				Drag(1, "1,4", 2);
				// A unit outside column 1 maps to -1 and fails the check. The rows are sorted, so
				// the order of the drags does not matter.
				Assert.Equal(new[] { 0f, 4f }, App.Game.LogicSceneMgr.GetLogicObjsByType(302).Select(o => (CharacterDataComp)o.GetComp(LogicObj.ComponentType.INFO)).Where(c => c.isMyArmy).Select(c => c.LeftGrid == 1 ? c.TopGrid : -1).OrderBy(r => r));
				Fight();
				// Both placed heroes have to reach the fight's left army, not only the formation
				// board.
				Assert.Equal(2, battle.GetBattleManager().LeftArmy.Heros.Count);
			}
			finally
			{
				Leave();
			}
		}

		[Fact]
		public void FormationTakesAHeroDraggedFromItsCardAndSavesAndLoadsIt()
		{
			try
			{
				DataSysUser user = Home();
				Prepare(1001, new WarriorInfo(10000001, 1, 0, 0));
				// The main hero is the one whose gid is PublicConst.InitHero. Its configured
				// height sets the drag offset.
				PBViewHero main = user.ViewUser.heroes.Find(h => h.gid == PublicConst.InitHero);
				Click("UI Root/FightHeroPrepare/Board/ClearFormation");
				Drag(0, "1,2", main.GetConf().height);
				Assert.Equal(1, OnBoard(main.id, 1, 2));
				Click("UI Root/FightHeroPrepare/Board/SaveFormation");
				// Save opens the slot list, and clicking Slot1 stores the board there.
				Click("UI Root/Formation/Slot1");
				Click("UI Root/FightHeroPrepare/Board/ClearFormation");
				// Clearing removes the hero from every cell, so loading is what brings it back.
				Assert.Equal(0, OnBoard(main.id, -1, -1));
				Click("UI Root/FightHeroPrepare/Board/LoadFormation");
				// The slot label is the formation_slot text formatted with 1 and 1.
				Assert.Equal(string.Format(MultilanguageMgr.GetMutiText("formation_slot"), 1, 1), Text("UI Root/Formation/Slot1/Label"));
				Click("UI Root/Formation/Slot1");
				Assert.Equal(1, OnBoard(main.id, 1, 2));
				// auto formation places only the heroes still on the bar
				Click("UI Root/FightHeroPrepare/Board/AutoFormation");
				// After auto formation the main hero is still on the board exactly once; it is not
				// placed a second time.
				Assert.Equal(1, OnBoard(main.id, -1, -1));
				GameRunner.Run(0.2f);
			}
			finally
			{
				Leave();
			}
		}

		[Fact]
		public void SpeedUpPlaysTheFightFasterAndSkipEndsIt()
		{
			try
			{
				Home();
				// a pikeman strong enough to last until the skip is offered, and to win
				Battle3DState battle = Prepare(1001, new WarriorInfo(10000001, 100, 0, 0));
				Fight();
				// offered after a third of Skip_After_Frames
				Assert.True(GameRunner.RunUntil(() => GameObject.Find(Main + "SkipBattleButton") != null));
				// The skip has to appear before the battle reaches Skip_After_Frames.
				Assert.True(battle.GetBattleManager().FrameCount < BattleManager.Skip_After_Frames);
				// The fight runs at a time scale of 1.2; speed up doubles it to 2.4.
				Assert.Equal(1.2f, Time.timeScale, 3);
				Click(Main + "UserHeadInfoObject/SpeedUp");
				Assert.Equal(2.4f, Time.timeScale, 3);
				Assert.Equal(MultilanguageMgr.GetMutiText("text_70") + "x1", Text(Main + "UserHeadInfoObject/SpeedUp/SpeedUpLabel"));
				// Skipping moves to the result state at once, with no frames stepped in between.
				Click(Main + "SkipBattleButton");
				Assert.Equal(Battle3DState.EBattleState.eResult, Battle3DState.eState);
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eIdle, 10f));
				// Once the battle is idle the time scale is back to 1.
				Assert.Equal(1f, Time.timeScale);
			}
			finally
			{
				Leave();
			}
		}

		[Fact]
		public void BossLevelShowsTheBossHealthAndSurrenderAsksFirstThenLeavesForTheMap()
		{
			// Home runs before the try block, so a failed login never reaches Leave.
			Home();
			try
			{
				// Playing up to retreatOpenLevel is what makes the Surrender button present in the
				// fight.
				PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.retreatOpenLevel);
				// Level 1002 with the HeroInfo unit 20000001 on the right is the fight that shows
				// the boss root, named by hero_20000001.
				Battle3DState battle = Prepare(1002, new WarriorInfo(10000001, 1, 0, 0), new HeroInfo(20000001, 1, 0, 0, 0, 2, 0));
				Fight();
				Assert.True(GameRunner.RunUntil(() => GameObject.Find(Main + "BossRoot") != null, 1f));
				Assert.Equal(MultilanguageMgr.GetMutiText("hero_20000001"), Text(Main + "BossRoot/BossName"));
				// The boss health label reads current/max, both as whole numbers.
				Assert.Matches(@"^\d+/\d+$", Text(Main + "BossRoot/BossHPLabel"));
				Click(Main + "Surrender");
				Assert.Equal(MultilanguageMgr.GetMutiText("text_1302"), Text("UI Root/CommonDialog/Text"));
				// The confirmation dialog pauses the battle while it is open.
				Assert.True(battle.PauseBattle);
				Click("UI Root/CommonDialog/Normal/Confirm");
				Assert.True(GameRunner.RunUntil(() => App.Game.GUIFrameMgr.IsActive(GUIFrameID.InstanceMapFrame)));
				// A surrender counts as a loss for the left army.
				Assert.False(battle.GetBattleManager().Result.IsLeftWin);
				// the maps opened over the battle go home when closed
				GameRunner.Run(1f);
				Click("UI Root/InstanceMap/Close");
				// The big map may open as well; it is closed only when it is active.
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BigMapFrame))
				{
					Click("UI Root/BigMap/Close");
				}
				Assert.True(GameRunner.RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState, 30f));
			}
			finally
			{
				Leave();
			}
		}

		[Fact]
		public void SpellHeadCastsTheBigSpellWhenItsEnergyIsFullAndAutoSpellCastsItAlone()
		{
			Home();
			try
			{
				// The AutoSkill button is offered from autoSkillLevel on, so the player is brought
				// there first.
				PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.autoSkillLevel);
				// a wall in front of a pikeman: a fight long enough for two casts
				WarriorInfo wall = new WarriorInfo(10000001, 100, 0, 0);
				wall.IsWall = true;
				Battle3DState battle = Prepare(1001, wall, new WarriorInfo(10000001, 1, 2, 0));
				Fight();
				Hero main = battle.GetBattleManager().LeftArmy.Heros.Find(h => h.Type == PublicConst.InitHero);
				// the big spell's mark stands at its cost's share of the full energy bar
				int bar = GameObject.Find(Main + "SpellHeads/SpellHead0/cdProgress").GetComponent<UISprite>().width;
				// For example, a 100-pixel bar, an energy cost of 60 and a maximum energy of 100
				// put the mark at x = 100 × 60 / 100 = 60.
				Assert.Equal(bar * main.GetBigSpell(0).config.energyCost / main.MaxEnergy, GameObject.Find(Main + "SpellHeads/SpellHead0/SpSkillIndictorBig").transform.localPosition.x);
				Assert.True(GameRunner.RunUntil(() => main.Energy >= main.MaxEnergy, 10f));
				GameRunner.Run(0.5f);
				// After half a second the energy still sits at its maximum, which shows that
				// nothing casts the spell before the click.
				Assert.Equal(main.MaxEnergy, main.Energy);
				Click(Main + "SpellHeads/SpellHead0");
				// The click casts the spell, which spends energy within half a second.
				Assert.True(GameRunner.RunUntil(() => main.Energy < main.MaxEnergy, 0.5f));
				Click(Main + "AutoSkill");
				float last = main.Energy;
				// last keeps the highest energy seen so far, and the wait ends when energy falls
				// below it. For example, 40, 80, 100 then 20 ends at 20 < 100, a cast made with no
				// click.
				Assert.True(GameRunner.RunUntil(() => main.Energy < (last = System.Math.Max(last, main.Energy)), 10f));
			}
			finally
			{
				// the choice is kept for the next fights
				BattleMainFrameWapper.IsAutoSkilling = false;
				Leave();
			}
		}

		[Fact]
		public void AutoSpellIsOfferedBelowItsLevelToAVipWhoseRankGrantsIt()
		{
			DataSysUser user = Home();
			// Level and VIP rank are saved so the finally block can restore them for later tests.
			int level = user.ViewUser.level, vip = user.ViewUser.vip.vipLevel;
			try
			{
				// One level below autoSkillLevel; only VIP 1 can then grant the auto spell.
				user.ViewUser.level = App.Game.ConfigureMgr.Cfg.globalConf.autoSkillLevel - 1;
				user.ViewUser.vip.vipLevel = 1;
				Prepare(1001, new WarriorInfo(10000001, 100, 0, 0));
				Fight();
				Assert.NotNull(GameObject.Find(Main + "AutoSkill"));
			}
			finally
			{
				user.ViewUser.level = level;
				user.ViewUser.vip.vipLevel = vip;
				Leave();
			}
		}

		[Fact]
		public void HeroesGotAfterTheTeamWasKeptJoinItAtTheNextFight()
		{
			try
			{
				DataSysUser user = PlayTo(1);
				// the team kept by a fight fought before the other heroes came
				DataSysWarrior warriors = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(200);
				// The kept team is cut to the main hero alone and saved, as a fight from before
				// recruiting would leave it.
				warriors.CarryedHeros.Clear();
				warriors.CarryedHeros.Add(user.ViewUser.heroes.Find(h => h.gid == PublicConst.InitHero).id);
				warriors.SaveCarriedHerosToDisk();
				// The level screen is given level 1001's config before activation, so its fight
				// button enters that level.
				AdventureLevelInfoFrame.Instance.Config = App.Game.ConfigureMgr.InstanceConfMgr.LevelConfigs.Find(e => e.LevelID == 1001);
				App.Game.GUIFrameMgr.Active(GUIFrameID.AdventureLevelInfoFrame);
				Click("UI Root/AdventureLevelInfo/FightButton");
				// The screen that shows first may be either the formation or the level's lines.
				Assert.True(GameRunner.RunUntil(() => GameObject.Find(Main + "ConfirmButton") != null || GameObject.Find("UI Root/Scenario/Skip") != null, 30f));
				SkipLines();
				// The cards expected are the lesser of the hero count and the user level's
				// battleCount. With 5 heroes and a battleCount of 3, cards 0 to 2 exist and card 3
				// does not.
				int count = System.Math.Min(user.ViewUser.heroes.Count, App.Game.ConfigureMgr.GetUserLevelConf(user.ViewUser.level).battleCount);
				Assert.NotNull(GameObject.Find(Main + "SoldierPanel/Warrior" + (count - 1)));
				Assert.Null(GameObject.Find(Main + "SoldierPanel/Warrior" + count));
				GameRunner.Run(0.2f);
			}
			finally
			{
				Leave();
			}
		}

		[Fact]
		public void InstanceBattleResultReachesTheResultScreen()
		{
			try
			{
				// Cleared first, so a true value below can only come from this fight's reply.
				BattleResultFrame.Summary.leftWin = false;
				Battle3DState battle = FightInstance();
				Assert.True(battle.GetBattleManager().Result.IsLeftWin);
				// the result goes to the server stand-in; its reply fills the result screen
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eIdle, 10f));
				Assert.True(BattleResultFrame.Summary.leftWin);
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.BattleResultFrame));
				// The result screen shows three stars for this win.
				Assert.Equal("***", GameRunner.Text("UI Root/BattleResult/Stars"));
			}
			finally
			{
				Leave();
			}
		}

		[Fact]
		public void ReplayOfABattleReportGivesTheSameResult()
		{
			try
			{
				Battle3DState battle = FightInstance();
				bool leftWin = battle.GetBattleManager().Result.IsLeftWin;
				int frames = battle.GetBattleManager().FrameCount;
				// The report is taken from the finished fight before the state goes idle and the
				// replay starts.
				PlaybackData report = battle.GetResultPlayback();
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eIdle, 10f));
				// The replay reuses the same Battle3DState object, so battle keeps pointing at the
				// replaying fight.
				Battle3DState.FlyToReport(report, 0);
				Assert.True(GameRunner.RunUntil(() => App.Game.GameStateMgr.ActiveState is Battle3DState && Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eBattleReport && Battle3DState.AllResReady, 30f));
				Click("UI Root/BattleMain/PlayPlaybackButton");
				Assert.True(GameRunner.RunUntil(() => battle.GetBattleManager().IsFinished, 60f));
				Assert.Equal(leftWin, battle.GetBattleManager().Result.IsLeftWin);
				// The replay must end on the same side and at the same frame count as the fight it
				// records.
				Assert.Equal(frames, battle.GetBattleManager().FrameCount);
			}
			finally
			{
				Leave();
			}
		}

		[Fact]
		public void FormationPlacesAHeroOnAFreeCellAndRefusesAnOccupiedOne()
		{
			try
			{
				DataSysUser user = Home();
				// Two heroes are needed to try a second hero on the taken cell, so one is
				// recruited when the player has fewer.
				if (user.ViewUser.heroes.Count < 2)
				{
					Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
					Assert.True(GameRunner.RunUntil(() => user.ViewUser.heroes.Count >= 2));
				}
				Battle3DState battle = EnterInstance();
				battle.ClearFormation();
				// During formation the scene's operation manager is an EmbattleOperation; the cast
				// throws otherwise.
				EmbattleOperation formation = (EmbattleOperation)App.Game.LogicSceneMgr.OperationMgr;
				PBViewHero main = user.ViewUser.heroes.Find(h => h.gid == PublicConst.InitHero);
				PBViewHero other = user.ViewUser.heroes.Find(h => h != main);
				// The selected character is set before each placement, and PutWarriorOnGrid places
				// that hero.
				DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(main.id, main.gid);
				formation.PutWarriorOnGrid(1, 2, main.GetConf(), null);
				Assert.False(formation.IsEmptyCell(new GridRect(1, 2, 2, 2)));
				// Once placed, the main hero no longer counts as a warrior on the bar.
				Assert.False(BattleMainFrame.HaveThisWarrior(main.id, main.gid));
				DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(other.id, other.gid);
				// The second hero on the same cell is refused: it stays on the bar, and the main
				// hero's unit stays on the board.
				formation.PutWarriorOnGrid(1, 2, other.GetConf(), null);
				Assert.True(BattleMainFrame.HaveThisWarrior(other.id, other.gid));
				Assert.NotNull(App.Game.LogicSceneMgr.FindLogicObj(302, o => ((CharacterDataComp)o.GetComp(LogicObj.ComponentType.INFO)).ServerId == main.id));
			}
			finally
			{
				// The selection is static, so it is cleared here to keep it out of later tests.
				DataSysCharacter.CurrentActiveCharacterGID.Clear();
				// the fight power is counted 0.1 s after a placement, in the battle
				Run(0.2f);
				Leave();
			}
		}

		[Fact]
		public void TowerRaidTimeOutEndsTheFightAsALoss()
		{
			try
			{
				// a wall in front of a pikeman: the hero cannot break through in one second, nor be beaten
				Battle3DState.CurrTowerRaidInstanceConfig = new TowerRaidInstanceConfig { InstanceID = 1, Scene = "Tzzc06", MonsterIcon = "icon_soldier_pike", MonsterName = "soldier_10000001" };
				Battle3DState.CurrTowerRaidInstanceConfig.constrainData.AddRange(PlaybackElem.ToInts(new int[][] { new int[] { (int)BattleConstrain.Type.Timeout, 1 } }));
				WarriorInfo wall = new WarriorInfo(10000001, 10, 0, 0);
				wall.IsWall = true;
				Battle3DState battle = Enter(Battle3DState.EBattleType.eTowerRaid, Against(wall, new WarriorInfo(10000001, 1, 2, 0)));
				// The summary is preset to a win, so the false value checked at the end has to
				// come from this fight.
				BattleResultFrame.Summary = new PBBattleSummaryMessage { leftWin = true };
				battle.OnFightPress();
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eResult, 60f));
				Assert.False(battle.GetBattleManager().Result.IsLeftWin);
				// FailedByConstrain marks that the time limit, not the enemy, decided the loss.
				Assert.True(battle.GetBattleManager().FailedByConstrain);
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eIdle, 10f));
				Assert.False(BattleResultFrame.Summary.leftWin);
			}
			finally
			{
				Leave();
			}
		}
	}
}
