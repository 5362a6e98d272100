using System.Linq;
using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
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
		/// <summary>
		/// Path of the home scene's camp building, clicked to open the crusade screen.
		/// </summary>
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
				// When the final is finished, the current stage counts as won; otherwise the
				// current stage was lost, so one fewer were won. A loss at stage 4 means 3 stages
				// won.
				int won = crusade.finalFinished ? crusade.currentStage : crusade.currentStage - 1;
				// stage 2 is the duel; each stage won pays ten coins times its number
				Assert.True(won >= 2 && (crusade.losed || crusade.finalFinished));
				// Stage k pays 10k coins, so the total is 10 × (1 + … + won) = 5·won·(won + 1).
				// With 3 stages won, that is 10 + 20 + 30 = 60 = 5·3·4.
				Assert.Equal(5 * won * (won + 1), user.ViewUser.crusadeCoin);
				Assert.Equal(user.ViewUser.crusadeCoin.ToString(), Text("UI Root/Crusade/CoinCount"));
				Click("UI Root/Crusade/SummaryButton");
				Assert.Equal("Stage " + crusade.currentStage + " of 15", Text("UI Root/CrusadeSummary/Stage"));
				Click("UI Root/CrusadeSummary/Close");
				Click("UI Root/Crusade/WarShopButton");
				// Coins and rations are read before the purchase so that each change can be
				// checked as exactly −10 and +1.
				int coins = user.ViewUser.crusadeCoin, rations = bag.GetItemCount(50000065);
				Assert.Equal("Field ration for 10 coins (3 left today)", Text("UI Root/MysteryShop/Grid/Item50000065/Label"));
				Click("UI Root/MysteryShop/Grid/Item50000065");
				Assert.True(RunUntil(() => user.ViewUser.crusadeCoin == coins - 10 && bag.GetItemCount(50000065) == rations + 1));
				Assert.Equal((coins - 10).ToString(), Text("UI Root/Crusade/CoinCount"));
				// The camp is opened again from the home screen so the reset starts from a fresh
				// crusade screen.
				CloseScreens();
				Click(Camp);
				Click("UI Root/Crusade/ResetButton");
				Click("UI Root/CommonDialog/Feature/Btn1");
				Assert.True(RunUntil(() => user.ViewUser.crusade.currentStage == 1 && !user.ViewUser.crusade.losed));
				// The reset brings the challenge count shown on the screen back to 0.
				Assert.Equal("0", Text("UI Root/Crusade/ChallengeTimes"));
				Click("UI Root/Crusade/ResetButton");
				// A second reset opens no dialog.
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CommonDialogFrame));
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void DuelCardOfAFallenHeroTakesNoPickAndShowsItsKeptHpAndPower()
		{
			DataSysUser user = Home(mainScreen: true);
			PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.crusadeOpenLevel);
			// heroes from the tavern, carried with the others, so that the crusade goes on after its first fallen hero
			for (int i = 0; i < 20 && user.ViewUser.heroes.Count < 4; i++)
			{
				Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
				Assert.True(RunUntil(() => !Http_HeroManagemnet_Sender.IsSendingRecruitMessage));
			}
			DataSysWarrior warriors = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(200);
			// The new heroes are carried and saved along with the others.
			warriors.InitializingDefaultCarriedHeros();
			warriors.SaveCarriedHerosToDisk();
			try
			{
				Click(Camp);
				Click("UI Root/Crusade/BattleButton");
				// the stages are fought until a duel shows a fallen hero's card
				PBViewCrusade crusade = null;
				int fallen = -1;
				Assert.True(RunUntil(() =>
				{
					crusade = user.ViewUser.crusade;
					// A fallen card is looked for only while the duel screen is shown. It is the
					// first fought entry that is also in the dead list.
					int at = GameObject.Find("UI Root/Battle1V1/PKButton") == null ? -1 : crusade.fightedHeros.FindIndex(e => crusade.deadHeros.Contains(e));
					// fightedHeros holds three entries per card, the first being the hero's gid as
					// read below. Entry 7 gives card 2, whose gid is at entry 6.
					fallen = at < 0 ? -1 : at / 3;
					foreach (string button in new[] { "UI Root/BattleMain/ConfirmButton", "UI Root/BattleMain/ChallengeObj/GoChallenge", "UI Root/Battle1V1/PKButton", "UI Root/BattleMain/GoNextPvEObj/GoNextPvE" })
					{
						GameObject go = GameObject.Find(button);
						// While no fallen card is found, every battle button present is clicked,
						// one pass per step.
						if (fallen < 0 && go != null)
						{
							UICamera.Click(go);
						}
					}
					// The wait stops at a fallen card or a lost crusade, within 1200 s of game
					// time.
					return fallen >= 0 || crusade.losed;
				}, 1200f));
				Assert.False(crusade.losed);
				// The pick is read before the click, so it can be compared after the click.
				PBViewHero picked = App.Game.DataSysMgr.DataSysPlayback.Select1v1Hero;
				FightHeroItem card = GameObject.Find("UI Root/Battle1V1/LeftArmy/Left" + fallen).GetComponent<FightHeroItem>();
				Click("UI Root/Battle1V1/LeftArmy/Left" + fallen);
				Assert.Same(picked, App.Game.DataSysMgr.DataSysPlayback.Select1v1Hero);
				Assert.False(card.SelectedMask.activeSelf);
				// The fallen hero's HP bar stands at 0.
				Assert.Equal(0f, card.HpBar.value);
				// The power label is the whole part of the power computed for the fallen card's
				// hero.
				Assert.Equal(((int)PowerRankManager.Instance.ComputeHero(GameLogicUtil.CreateHeroInfo(user.GetViewHeroByGid(crusade.fightedHeros[3 * fallen]), 0, 0))).ToString(), card.PowerLabel.text);
			}
			finally
			{
				// left in the middle of the duel, as when the game is closed: the server still has the stage to fight
				App.Game.GameStateMgr.SwitchTo(EGameState.GameHome, new HomeStateParam(), true, false);
				Assert.True(RunUntil(() => App.Game.GameStateMgr.ActiveState is HomeState, 30f));
				// Sync brings the user data back in line with the server after leaving mid-duel.
				Sync(user);
			}
		}

		[Fact]
		public void TowerFloorsAreClimbedInTurnAndASweepGivesTheirRewardsOnce()
		{
			DataSysUser user = Home(mainScreen: true);
			PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.towerOpenLevel);
			try
			{
				// the new-server party's tower task opens the tower and closes the party
				Click(Panel + "TopLeft/ButtonServerParty");
				Click("UI Root/ServerParty/Grid/Task4/Button");
				// The task opens the tower screen and closes the party screen.
				Assert.True(Mgr.IsActive(GUIFrameID.TowerRaidUIFrame) && !Mgr.IsActive(GUIFrameID.ServerPartyFrame));
				CloseScreens();
				for (int floor = 1; floor <= 2; floor++)
				{
					Click(Camp);
					Click("UI Root/Crusade/TowerButton");
					// Before each clear, the next floor is shown as locked.
					Assert.Equal("Floor " + (floor + 1) + ": locked", Text("UI Root/TowerRaidUI/Grid/Floor" + (floor + 1) + "/Label"));
					int gold = user.ViewUser.gold;
					Click("UI Root/TowerRaidUI/Grid/Floor" + floor);
					PlayBattle("UI Root/BattleMain/ConfirmButton", "UI Root/BattleResult/Confirm");
					// Floor n pays 100·n gold: 100 for floor 1 and 200 for floor 2.
					Assert.Equal(gold + 100 * floor, user.ViewUser.gold);
					Assert.Equal("Floor " + floor + ": cleared", Text("UI Root/TowerRaidUI/Grid/Floor" + floor + "/Label"));
					CloseScreens();
				}
				Click(Camp);
				Click("UI Root/Crusade/TowerButton");
				// The rank list shows the player's name at floor 2 once the server has ranked the
				// climb.
				Assert.True(RunUntil(() => Text("UI Root/TowerRaidUI/Rank").Contains(user.ViewUser.userInfo.name + ": floor 2")));
				for (int sweep = 0; sweep < 2; sweep++)
				{
					int gold = user.ViewUser.gold;
					Click("UI Root/TowerRaidUI/Sweep");
					Run(0.5f);
					// The first sweep pays both floors again, 100 + 200 = 300. The second pays
					// nothing, since no sweeps are left.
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
				// The palace level starts with three plays.
				Assert.Equal("Palace, difficulty 1 (3 plays left)", Text("UI Root/EventAdventure/Grid/Level3_1/Label"));
				int gold = user.ViewUser.gold;
				Click("UI Root/EventAdventure/Grid/Level3_1");
				// Confirm is clicked until the wave result's Next button appears, so the server
				// holds the heroes going on.
				Assert.True(ClickUntil(() => GameObject.Find("UI Root/EventWaveResult/Next") != null, "UI Root/BattleMain/ConfirmButton"));
				// the server's record of the heroes going on holds what each held hero fights with
				ArmyInfo left = new ArmyInfo();
				// The server's army data and its playback version are read back into an ArmyInfo.
				left.Initiate(PlaybackElem.ToIntsInts(user.ViewUser.raidPalace.armyData.ToArray()), user.ViewUser.raidPalace.playbackVersion);
				Assert.NotEmpty(left.AllWarriors);
				foreach (HeroInfo hero in left.AllWarriors)
				{
					HeroInfo held = GameLogicUtil.CreateHeroInfo(user.ViewUser.heroes.Find(e => e.gid == hero.Type), 0, 0);
					// Each hero in the record has to match the held hero's star, artifact,
					// artifact level, destiny level and spells, in that order.
					Assert.Equal(new[] { held.star, held.artifact, held.artifactLevel, held.destinyLevel }.Concat(held.SpellsInfo), new[] { hero.star, hero.artifact, hero.artifactLevel, hero.destinyLevel }.Concat(hero.SpellsInfo));
				}
				PlayBattle("UI Root/BattleMain/ConfirmButton", "UI Root/EventWaveResult/Next", "UI Root/EventAdventrueResult/Confirm");
				// Once the instance is cleared, the server empties the record of heroes going on.
				Assert.Empty(user.ViewUser.raidPalace.armyData);
				Assert.Equal(gold + 300, user.ViewUser.gold);
				// The cleared play leaves two plays and pays 300 gold.
				Assert.Equal("Palace, difficulty 1 (2 plays left)", Text("UI Root/EventAdventure/Grid/Level3_1/Label"));
			}
			finally
			{
				CloseScreens();
			}
		}
	}
}
