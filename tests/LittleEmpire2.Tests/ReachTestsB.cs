/*
 * Walks the hero, fate, crusade and loot screens by clicks and checks their labels against the
 * user data and configuration they display. Raise and Done are the shared steps. Raise reaches a
 * level through PlayTo and checks the first hero kept up. Done is called from each test's finally
 * block, so a failed assertion still leaves the main screen and the server's city for the next
 * test.
 */
using System;
using System.Linq;
using config;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// Screens reached by clicks from the main screen: the hero's artifacts, fate, the
	/// crusade map and the artifact fragments. A level gate is passed by a city reply, as the server's would; each test
	/// puts back the level (no reply lowers it) and ends with a sync, which gives back the server's city.
	/// </summary>
	public class ReachTestsB
	{
		/// <summary>
		/// Wins levels until the user and the first hero, who fights each of them, are at the level.
		/// </summary>
		private static void Raise(DataSysUser user, int level)
		{
			PlayTo(level);
			// The check uses >=, so a hero already above the level passes.
			Assert.True(user.ViewUser.heroes[0].level >= level);
		}

		/// <summary>
		/// Closes every screen but the main one and gives back the server's city.
		/// </summary>
		private static void Done(DataSysUser user)
		{
			CloseScreens();
			Sync(user);
		}

		[Fact]
		public void HeroScreenListsTheArtifactsWearsOneAndUnloadsIt()
		{
			DataSysUser user = Home(mainScreen: true);
			// Only hero.id is used later. The wear and unload checks read user.ViewUser.heroes[0]
			// afresh, after the replies have been applied.
			PBViewHero hero = user.ViewUser.heroes[0];
			try
			{
				Raise(user, App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel);
				Click(Panel + "BottomRight/ButtonHero");
				Click("UI Root/HeroList/Grid/Hero" + hero.id);
				Click("UI Root/HeroInformation/Buttons/OnArtifactClickMsg");
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactFrame));
				// Every row of the list is a clone with this same name, so the path reaches
				// whichever row Find returns first.
				string item = "UI Root/Artifact/List/View/Table/Item(Clone)/";
				Click(item + "IconView");
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactInfoFrame));
				// The artifact shown in the info screen becomes the one that is worn and then
				// unloaded below.
				PBViewHeroArtifact artifact = ((ArtifactInfoFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.ArtifactInfoFrame)).Artifact;
				// One step lets the info screen fill its title before the title is compared with
				// the artifact's configured name.
				GameRunner.Step();
				Assert.Equal(MultilanguageMgr.GetMutiText(App.Game.ConfigureMgr.GetArtifactConf(artifact.gid).nameId), Text("UI Root/ArtifactInfo/Title"));
				Click("UI Root/ArtifactInfo/Close");

				// The wear button must close both the artifact list and the wear screen; the wait
				// then holds until the reply puts the artifact's id on the first hero.
				Click(item + "RightButton");
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactFrame) || App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactWearFrame));
				Assert.True(GameRunner.RunUntil(() => user.ViewUser.heroes[0].artifactId == artifact.id));
				Raise(user, App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel);
				Click("UI Root/HeroInformation/Buttons/CloseHeroInformation");
				Click("UI Root/HeroList/Grid/Hero" + hero.id);
				Click("UI Root/HeroInformation/Buttons/OnArtifactClickMsg");
				GameRunner.Step();
				// Unloading must clear both sides of the link: the hero's artifactId and the
				// artifact's heroId both become 0.
				Click("UI Root/ArtifactInfo/MiddleButton");
				Assert.True(GameRunner.RunUntil(() => user.ViewUser.heroes[0].artifactId == 0 && user.GetArtifactByID(artifact.id).heroId == 0));
			}
			finally
			{
				Done(user);
			}
		}

		[Fact]
		public void HeroScreenFateShowsTheDestinyOnceTheUserLevelIsReached()
		{
			DataSysUser user = Home(mainScreen: true);
			// The starting level is kept so the first check predicts whether fate opens. The
			// assertion compares two booleans and holds both below and at destinyLevel.
			int level = user.ViewUser.level;
			try
			{
				Click(Panel + "BottomRight/ButtonHero");
				Click("UI Root/HeroList/Grid/Hero" + user.ViewUser.heroes[0].id);
				Click("UI Root/HeroInformation/Buttons/OnFateClick");
				Assert.Equal(level >= App.Game.ConfigureMgr.Cfg.globalConf.destinyLevel, App.Game.GUIFrameMgr.IsActive(GUIFrameID.FateFrame));
				CloseScreens();
				PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.destinyLevel);
				Click(Panel + "BottomRight/ButtonHero");
				Click("UI Root/HeroList/Grid/Hero" + user.ViewUser.heroes[0].id);
				Click("UI Root/HeroInformation/Buttons/OnFateClick");
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.FateFrame));
				// The labels must show the destiny level, the star count prefixed with x, and the
				// gold taken from heroDestinyConf at the index equal to the current destiny level.
				Assert.Equal(user.ViewUser.destiny.level.ToString(), Text("UI Root/Fate/ActivedFateCount"));
				Assert.Equal("x" + user.ViewUser.destiny.battleStar, Text("UI Root/Fate/StarNum"));
				Assert.Equal(App.Game.ConfigureMgr.Cfg.heroDestinyConf[user.ViewUser.destiny.level].needGold.ToString(), Text("UI Root/Fate/CostGold"));
			}
			finally
			{
				Done(user);
			}
		}

		[Fact]
		public void ExpeditionCampOpensTheCrusadeMapOnceTheUserLevelIsReached()
		{
			DataSysUser user = Home(mainScreen: true);
			try
			{
				PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.crusadeOpenLevel);
				Click("Root/Buildings/ExpeditionCamp");
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.CrusadeFrame));
				PBViewCrusade crusade = user.ViewUser.crusade;
				// For example, an airshipBattleCount of 2 for the user's VIP level and 1 crusade
				// already played give 2 + 1 - 1 = 2 challenges shown.
				int turns = App.Game.ConfigureMgr.GetVipConf(user.ViewUser.vip.vipLevel).airshipBattleCount + 1 - crusade.playedCount;
				Assert.Equal(turns.ToString(), Text("UI Root/Crusade/ChallengeTimes"));
				Assert.Equal(user.ViewUser.crusadeCoin.ToString(), Text("UI Root/Crusade/CoinCount"));
				Click("UI Root/Crusade/WarShopButton");
				// The war shop button must open the mystery shop in its gem mode.
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.MysteryShopFrame) && MysteryShopFrame.Instance.IsGemShop);
			}
			finally
			{
				Done(user);
			}
		}

		[Fact]
		public void LootTileOpensTheFragmentInfoOwnedWithItsCountElseToLoot()
		{
			DataSysUser user = Home(mainScreen: true);
			PBArtifactFragmentConf fragment = App.Game.ConfigureMgr.Cfg.artifactFragmentConf[0];
			string tile = "UI Root/Loot/Grid/Fragment" + fragment.gid, info = "UI Root/ArtifactFragmentInfo/";
			// Built from the user's fragments before any reply changes them, so the finally block
			// can put them back.
			PBViewUser owned = new PBViewUser { hasArtifactFragment = true };
			owned.heroArtFragments.AddRange(user.ViewUser.heroArtFragments);
			try
			{
				PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel);
				// With 2 of the fragment owned, the info screen shows the count and has no confirm
				// button.
				Reply(new PBViewUser { hasArtifactFragment = true, heroArtFragments = { new PBViewArtifactFragment { gid = fragment.gid, count = 2 } } });
				Click(Panel + "BottomRight/ButtonLoot");
				Click(tile);
				Assert.Equal("2", Text(info + "NumDesc/Num"));
				Assert.Null(GameObject.Find(info + "ConfirmButton"));
				Click(info + "CloseButton");
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactFragmentInfoFrame));
				Click("UI Root/Loot/Close");
				// With no fragments, the info screen has no count row, and its confirm button
				// closes it and opens the loot list.
				Reply(new PBViewUser { hasArtifactFragment = true });
				Click(Panel + "BottomRight/ButtonLoot");
				Click(tile);
				Assert.Null(GameObject.Find(info + "NumDesc"));
				Click(info + "ConfirmButton");
				Assert.False(App.Game.GUIFrameMgr.IsActive(GUIFrameID.ArtifactFragmentInfoFrame));
				Assert.True(App.Game.GUIFrameMgr.IsActive(GUIFrameID.LootListFrame));
			}
			finally
			{
				Reply(owned);
				Done(user);
			}
		}
	}
}
