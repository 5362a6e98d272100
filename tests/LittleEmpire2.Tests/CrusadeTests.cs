using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// The crusade camp, the tower raid and the raid instance, reached by winning levels and played from home on the
	/// server stand-in.
	/// </summary>
	public class CrusadeTests
	{
		private const string Camp = "Root/Buildings/ExpeditionCamp";

		[Fact]
		public void CrusadeWinsATeamStageAndADuelForCoinsThenTheWarShopAndAResetTakeTheirPrice()
		{
			DataSysUser user = Home(mainScreen: true);
			PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.crusadeOpenLevel);
			DataSysItem bag = (DataSysItem)App.Game.DataSysMgr.GetDataSys(DataSysGID.DATA_SUBSYITEM);
			try
			{
				Click(Camp);
				Click("UI Root/Crusade/BattleButton");
				PlayBattle("UI Root/BattleMain/ConfirmButton", "UI Root/BattleMain/ChallengeObj/GoChallenge", "UI Root/Battle1V1/PKButton", "UI Root/BattleMain/GoNextPvEObj/GoNextPvE", "UI Root/BattleResult/Confirm");
				PBViewCrusade crusade = user.ViewUser.crusade;
				int won = crusade.finalFinished ? crusade.currentStage : crusade.currentStage - 1;
				// stage 2 is the duel; each stage won pays ten coins times its number
				Assert.True(won >= 2 && (crusade.losed || crusade.finalFinished));
				Assert.Equal(5 * won * (won + 1), user.ViewUser.crusadeCoin);
				Assert.Equal(user.ViewUser.crusadeCoin.ToString(), Text("UI Root/Crusade/CoinCount"));
				Click("UI Root/Crusade/SummaryButton");
				Assert.Equal("Stage " + crusade.currentStage + " of 15", Text("UI Root/CrusadeSummary/Stage"));
				Click("UI Root/CrusadeSummary/Close");
				Click("UI Root/Crusade/WarShopButton");
				int coins = user.ViewUser.crusadeCoin, rations = bag.GetItemCount(50000065);
				Assert.Equal("Field ration for 10 coins (3 left today)", Text("UI Root/MysteryShop/Grid/Item50000065/Label"));
				Click("UI Root/MysteryShop/Grid/Item50000065");
				Assert.True(RunUntil(() => user.ViewUser.crusadeCoin == coins - 10 && bag.GetItemCount(50000065) == rations + 1));
				Assert.Equal((coins - 10).ToString(), Text("UI Root/Crusade/CoinCount"));
				CloseScreens();
				Click(Camp);
				Click("UI Root/Crusade/ResetButton");
				Click("UI Root/CommonDialog/Feature/Btn1");
				Assert.True(RunUntil(() => user.ViewUser.crusade.currentStage == 1 && !user.ViewUser.crusade.losed));
				Assert.Equal("0", Text("UI Root/Crusade/ChallengeTimes"));
				Click("UI Root/Crusade/ResetButton");
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void TowerFloorsAreClimbedInTurnAndASweepGivesTheirRewardsOnce()
		{
			DataSysUser user = Home(mainScreen: true);
			PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.towerOpenLevel);
			try
			{
				for (int floor = 1; floor <= 2; floor++)
				{
					Click(Camp);
					Click("UI Root/Crusade/TowerButton");
					Assert.Equal("Floor " + (floor + 1) + ": locked", Text("UI Root/TowerRaidUI/Grid/Floor" + (floor + 1) + "/Label"));
					int gold = user.ViewUser.gold;
					Click("UI Root/TowerRaidUI/Grid/Floor" + floor);
					PlayBattle("UI Root/BattleMain/ConfirmButton", "UI Root/BattleResult/Confirm");
					Assert.Equal(gold + 100 * floor, user.ViewUser.gold);
					Assert.Equal("Floor " + floor + ": cleared", Text("UI Root/TowerRaidUI/Grid/Floor" + floor + "/Label"));
					CloseScreens();
				}
				Click(Camp);
				Click("UI Root/Crusade/TowerButton");
				Assert.True(RunUntil(() => Text("UI Root/TowerRaidUI/Rank").Contains(user.ViewUser.userInfo.name + ": floor 2")));
				for (int sweep = 0; sweep < 2; sweep++)
				{
					int gold = user.ViewUser.gold;
					Click("UI Root/TowerRaidUI/Sweep");
					Run(0.5f);
					Assert.Equal(sweep == 0 ? gold + 300 : gold, user.ViewUser.gold);
					Assert.Equal("Sweep (0 left)", Text("UI Root/TowerRaidUI/Sweep/Label"));
				}
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void RaidInstanceIsClearedThroughItsPalaceWaves()
		{
			DataSysUser user = Home(mainScreen: true);
			PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.raidInstanceLevel);
			try
			{
				Click("Root/Buildings/AncientBattleG");
				Assert.Equal("Palace, difficulty 1 (3 plays left)", Text("UI Root/EventAdventure/Grid/Level3_1/Label"));
				int gold = user.ViewUser.gold;
				Click("UI Root/EventAdventure/Grid/Level3_1");
				PlayBattle("UI Root/BattleMain/ConfirmButton", "UI Root/EventWaveResult/Next", "UI Root/EventAdventrueResult/Confirm");
				Assert.Empty(user.ViewUser.raidPalace.armyData);
				Assert.Equal(gold + 300, user.ViewUser.gold);
				Assert.Equal("Palace, difficulty 1 (2 plays left)", Text("UI Root/EventAdventure/Grid/Level3_1/Label"));
			}
			finally
			{
				CloseScreens();
			}
		}
	}
}
