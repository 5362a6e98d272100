using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;
using Xunit;
using static LittleEmpire2.Tests.GameRunner;

namespace LittleEmpire2.Tests
{
	/// <summary>
	/// The hero screen's actions, fate and artifact enhancement, played from home on the server stand-in.
	/// Each paid step either takes its price or, when the gold is short, opens the gold shop and changes nothing.
	/// </summary>
	public class HeroTests
	{
		private static void OpenHero(PBViewHero hero)
		{
			Click("UI Root/MainUI/Camera/Panel/BottomRight/ButtonHero");
			Click("UI Root/HeroList/Grid/Hero" + hero.id);
		}

		[Fact]
		public void EvolveConfirmTakesTheStarPriceAndShowsTheNewStar()
		{
			DataSysUser user = Home(mainScreen: true);
			PBViewHero hero = user.GetMaiCharHero();
			int star = hero.upgrade;
			try
			{
				OpenHero(hero);
				Click("UI Root/HeroInformation/Buttons/HeroAdvMsg");
				int price = hero.GetConf().evolveGold[star];
				Assert.Equal(price.ToString(), Text("UI Root/HeroEvolveConform/Confirm/Cost"));
				if (Pay(user, "UI Root/HeroEvolveConform/Confirm", price, () => Mgr.IsActive(GUIFrameID.HeroEvolveConformFrame)))
				{
					Assert.Equal("*" + (star + 1), Text("UI Root/HeroEvolveConform/Star"));
					Assert.Equal("Lv." + (hero.level + 1) + " *" + (star + 1), Text("UI Root/HeroInformation/AttrTab/Level"));
				}
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void SoldierUpgradeTakesItsGoldAndRaisesTheHerosSoldiers()
		{
			DataSysUser user = Home(mainScreen: true);
			PBViewHero hero = user.GetMaiCharHero();
			int soldier = hero.GetConf().soldier;
			int level = DataSysSoldierRecruitment.GetSoldierLevel(user.ViewUser, soldier);
			try
			{
				OpenHero(hero);
				Click("UI Root/HeroInformation/Buttons/TabGroupMsg");
				int price = App.Game.ConfigureMgr.GetWarriorConf(soldier).upgradeGold * (level + 1);
				Assert.Equal(price.ToString(), Text("UI Root/HeroInformation/GroupTab/Cost"));
				if (Pay(user, "UI Root/HeroInformation/Buttons/OnSoldierUpgrade", price, () => DataSysSoldierRecruitment.GetSoldierLevel(user.ViewUser, soldier) == level + 1))
				{
					Assert.EndsWith(" Lv." + (level + 1), Text("UI Root/HeroInformation/GroupTab/Soldiers"));
				}
			}
			finally
			{
				CloseScreens();
			}
		}

		[Fact]
		public void ChangeHeroPutsTheChosenHeroOnTheHeroScreen()
		{
			DataSysUser user = Home(mainScreen: true);
			try
			{
				if (user.ViewUser.heroes.Count < 2)
				{
					Click("Root/Buildings/HeroTavern");
					Click("UI Root/Bistro/GoldOne");
					Assert.True(RunUntil(() => user.ViewUser.heroes.Count >= 2));
					CloseScreens();
				}
				PBViewHero main = user.GetMaiCharHero();
				PBViewHero other = user.ViewUser.heroes.Find(e => e != main);
				OpenHero(main);
				Click("UI Root/HeroInformation/Buttons/ChangeHeroMsg");
				Assert.Null(GameObject.Find("UI Root/HeroChoose/Grid/Hero" + main.id));
				Click("UI Root/HeroChoose/Grid/Hero" + other.id);
				Assert.False(Mgr.IsActive(GUIFrameID.HeroChooseFrame));
				Assert.Equal(other.GetName(), Text("UI Root/HeroInformation/Name"));
			}
			finally
			{
				CloseScreens();
			}
		}

		/// <summary>
		/// The fate screen is gated by the player's level; it is opened here as the hero screen opens it past the gate.
		/// </summary>
		[Fact]
		public void FateCurrentStarTakesItsStarsAndGold()
		{
			DataSysUser user = Home(mainScreen: true);
			try
			{
				Sync(user);
				PBViewDestiny destiny = user.ViewUser.destiny;
				int level = destiny.level, stars = destiny.battleStar;
				config.PBHeroDestinyConf conf = App.Game.ConfigureMgr.GetDestinyConf(level);
				Mgr.Active(GUIFrameID.FateFrame);
				string star = "UI Root/Fate/Fates/Star1";
				if (stars < conf.needStar)
				{
					Click(star);
					Assert.Equal(MultilanguageMgr.GetMutiText("text_1408"), TipFrame.Instance.Text);
				}
				else if (Pay(user, star, conf.needGold, () => user.ViewUser.destiny.level == level + 1))
				{
					Assert.Equal(stars - conf.needStar, user.ViewUser.destiny.battleStar);
					Assert.True(RunUntil(() => Text("UI Root/Fate/ActivedFateCount") == (level + 1).ToString()));
				}
			}
			finally
			{
				CloseScreens();
			}
		}

		/// <summary>
		/// The enhanced artifact is never offered as its own material; a picked material goes and gives its xp.
		/// </summary>
		[Fact]
		public void ArtifactEnhanceOffersOtherArtifactsAndAbsorbsThePickedOne()
		{
			DataSysUser user = Home(mainScreen: true);
			try
			{
				Sync(user);
				PBViewHeroArtifact target = user.ViewUser.artifacts[0];
				List<PBViewHeroArtifact> others = user.ViewUser.artifacts.FindAll(e => e != target && e.heroId == 0);
				ArtifactEnhanceFrame frame = (ArtifactEnhanceFrame)Mgr.GetFrame(GUIFrameID.ArtifactEnhanceFrame);
				frame.Artifact = target;
				Mgr.Active(GUIFrameID.ArtifactEnhanceFrame);
				// the cells of an earlier opening go at the end of the frame
				Step();
				Func<int> cells = () => GameObject.Find("UI Root/ArtifactEnhance/List/View/Table").GetAllChildren().FindAll(e => e.name == "Cell(Clone)" && e.activeInHierarchy).Count;
				Assert.True(RunUntil(() => cells() == others.Count, 1f));
				if (others.Count > 0)
				{
					Click("UI Root/ArtifactEnhance/List/View/Table/Row(Clone)/Cell(Clone)");
					long id = GameObject.Find("UI Root/ArtifactEnhance/Selection").GetComponent<EnhanceInputSelectionContainter>().SelectedIDs[0].ArtifactId;
					PBViewHeroArtifact material = user.GetArtifactByID(id);
					int xp = target.GetAbsorbTotalXP() + material.GetAbsorbTotalXP();
					Click("UI Root/ArtifactEnhance/Enhance");
					Assert.True(RunUntil(() => user.GetArtifactByID(material.id) == null));
					Assert.Equal(xp, user.GetArtifactByID(target.id).GetAbsorbTotalXP());
				}
			}
			finally
			{
				CloseScreens();
			}
		}

		/// <summary>
		/// The hit points, attack and ability power on the open hero screen's details.
		/// </summary>
		private static int[] Figures()
		{
			Click("UI Root/HeroInformation/Buttons/HeroDetailInfomationMsg");
			string[] lines = Text("UI Root/HeroAttrDetail/Attrs").Split('\n');
			Click("UI Root/HeroAttrDetail/Close");
			return Array.ConvertAll(new[] { lines[0], lines[1], lines[2] }, e => int.Parse(e.Substring(e.LastIndexOf(' ') + 1)));
		}

		/// <summary>
		/// A fate star taken raises the main hero's figure by its bonus; an artifact put on a hero adds its attributes at
		/// its level, less those of the artifact it replaces; both as the details screen shows them.
		/// </summary>
		[Fact]
		public void FateStarAndWornArtifactRaiseTheHerosDetails()
		{
			DataSysUser user = PlayTo(App.Game.ConfigureMgr.Cfg.globalConf.destinyLevel);
			PBViewHero main = user.GetMaiCharHero(), other = user.ViewUser.heroes.Find(e => e != main);
			try
			{
				OpenHero(main);
				int[] figures = Figures();
				int level = user.ViewUser.destiny.level;
				config.PBHeroDestinyConf fate = App.Game.ConfigureMgr.GetDestinyConf(level);
				Click("UI Root/HeroInformation/Buttons/OnFateClick");
				if (fate != null && user.ViewUser.destiny.battleStar >= fate.needStar && Pay(user, "UI Root/Fate/Fates/Star1", fate.needGold, () => user.ViewUser.destiny.level == level + 1))
				{
					figures[(int)fate.attr1Type - 1] += fate.att1Value;
				}
				Click("UI Root/Fate/Close");
				Assert.False(Mgr.IsActive(GUIFrameID.FateFrame));
				Assert.Equal(figures, Figures());
				CloseScreens();
				OpenHero(other);
				figures = Figures();
				Func<PBViewHeroArtifact> worn = () => user.GetArtifactByID(user.ViewUser.heroes.Find(e => e.id == other.id).artifactId);
				PBViewHeroArtifact before = worn();
				Action<PBViewHeroArtifact, int> add = (artifact, sign) => App.Game.ConfigureMgr.GetArtifactConf(artifact.gid).levels.Find(e => e.level == artifact.level).attrConfs.ForEach(e => figures[(int)e.attrType - 1] += sign * e.extra);
				if (before != null)
				{
					add(before, -1);
				}
				ArtifactWearFrame wear = (ArtifactWearFrame)Mgr.GetFrame(GUIFrameID.ArtifactWearFrame);
				wear.TargetHeroID = other.id;
				Mgr.Active(GUIFrameID.ArtifactWearFrame);
				// the rows of an earlier opening go at the end of the next frame
				Run(0.1f);
				Click("UI Root/Artifact/List/View/Table/Item(Clone)/RightButton");
				Assert.True(RunUntil(() => worn() != null && (before == null || worn().id != before.id)));
				add(worn(), 1);
				Assert.Equal(figures, Figures());
			}
			finally
			{
				CloseScreens();
			}
		}
	}
}
