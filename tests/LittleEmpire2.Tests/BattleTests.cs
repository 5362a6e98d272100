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
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	public class BattleTests
	{
		// Carries every hero of the player (as the level screen does before a fight), enters the battle and waits
		// for the formation screen.
		private static Battle3DState Enter(Battle3DState.EBattleType type, PlaybackData playback)
		{
			Home();
			DataSysWarrior warriors = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(200);
			warriors.InitializingDefaultCarriedHeros();
			warriors.SaveCarriedHerosToDisk();
			Battle3DState.EnterBattle(type, playback);
			Assert.True(GameRunner.RunUntil(() => App.Game.GameStateMgr.ActiveState is Battle3DState && Battle3DState.AllResReady, 30f));
			return (Battle3DState)App.Game.GameStateMgr.ActiveState;
		}

		private static void Leave()
		{
			App.Game.GameStateMgr.SwitchTo(EGameState.GameHome, new HomeStateParam(), true, false);
			Assert.True(GameRunner.RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState, 30f));
		}

		// A fight still to be fought against the given units.
		private static PlaybackData Against(params WarriorInfo[] right)
		{
			ArmyInfo army = new ArmyInfo();
			army.AllWarriors.AddRange(right);
			PlaybackData playback = new PlaybackData();
			playback.versionId = ArmyInfo.Data_Version;
			playback.rightArmyData.AddRange(PlaybackElem.ToInts(army.ToIntsInts()));
			return playback;
		}

		// Enters a fight of level 1001 against the level's pikeman.
		private static Battle3DState EnterInstance()
		{
			PlaybackData playback = Against(new WarriorInfo(10000001, 1, 0, 0));
			Battle3DState.PrepareInstanceData(new InstanceLevelData(playback, 1001, false));
			return Enter(Battle3DState.EBattleType.eInstance, playback);
		}

		// Runs a level-1001 fight to its end: the hero placed by the formation beats the level's pikeman.
		private static Battle3DState FightInstance()
		{
			Battle3DState battle = EnterInstance();
			Assert.NotNull(App.Game.LogicSceneMgr.FindLogicObj(302, o => ((CharacterDataComp)o.GetComp(LogicObj.ComponentType.INFO)).isMyArmy));
			battle.OnFightPress();
			Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eResult, 60f));
			return battle;
		}

		[Fact]
		public void InstanceBattleResultReachesTheResultScreen()
		{
			try
			{
				BattleResultFrame.Summary.leftWin = false;
				Battle3DState battle = FightInstance();
				Assert.True(battle.GetBattleManager().Result.IsLeftWin);
				// the result goes to the server stand-in; its reply fills the result screen
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eIdle, 10f));
				Assert.True(BattleResultFrame.Summary.leftWin);
				Assert.Equal(3, BattleResultFrame.starNum);
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.BattleResultFrame));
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
				PlaybackData report = battle.GetResultPlayback();
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eIdle, 10f));
				Battle3DState.FlyToReport(report, 0);
				Assert.True(GameRunner.RunUntil(() => App.Game.GameStateMgr.ActiveState is Battle3DState && Battle3DState.CurrentBattleType == Battle3DState.EBattleType.eBattleReport && Battle3DState.AllResReady, 30f));
				battle.Replay();
				Assert.True(GameRunner.RunUntil(() => battle.GetBattleManager().IsFinished, 60f));
				Assert.Equal(leftWin, battle.GetBattleManager().Result.IsLeftWin);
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
				if (user.ViewUser.heroes.Count < 2)
				{
					Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
					Assert.True(GameRunner.RunUntil(() => user.ViewUser.heroes.Count >= 2));
				}
				Battle3DState battle = EnterInstance();
				battle.ClearFormation();
				EmbattleOperation formation = (EmbattleOperation)App.Game.LogicSceneMgr.OperationMgr;
				PBViewHero main = user.ViewUser.heroes.Find(h => h.gid == PublicConst.InitHero);
				PBViewHero other = user.ViewUser.heroes.Find(h => h != main);
				DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(main.id, main.gid);
				formation.PutWarriorOnGrid(1, 2, main.GetConf(), null);
				Assert.False(formation.IsEmptyCell(new GridRect(1, 2, 2, 2)));
				Assert.False(BattleMainFrame.HaveThisWarrior(main.id, main.gid));
				DataSysCharacter.CurrentActiveCharacterGID = new SelectCharacterIDs(other.id, other.gid);
				formation.PutWarriorOnGrid(1, 2, other.GetConf(), null);
				Assert.True(BattleMainFrame.HaveThisWarrior(other.id, other.gid));
				Assert.NotNull(App.Game.LogicSceneMgr.FindLogicObj(302, o => ((CharacterDataComp)o.GetComp(LogicObj.ComponentType.INFO)).ServerId == main.id));
			}
			finally
			{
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
				BattleResultFrame.Summary = new PBBattleSummaryMessage { leftWin = true };
				battle.OnFightPress();
				Assert.True(GameRunner.RunUntil(() => Battle3DState.eState == Battle3DState.EBattleState.eResult, 60f));
				Assert.False(battle.GetBattleManager().Result.IsLeftWin);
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
