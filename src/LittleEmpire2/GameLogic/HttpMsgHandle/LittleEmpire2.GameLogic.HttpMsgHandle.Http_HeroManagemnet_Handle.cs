/*
 * Turns server responses about heroes into client state and screen updates. Each public method
 * takes one PBBaseMessage, reads its own sub-message, and acts only when commonResponse.success is
 * true. It refreshes the warrior or rune data systems, fills fields on frame singletons such as
 * BistroLotteryFrame or HeroInformationFrame, then activates or refreshes frames through
 * App.Game.GUIFrameMgr. Several handlers also advance the newbie guide when its arrow points at
 * the control the player just used. In the visit and recruit handlers, the frame is given its data
 * before it is activated or re-initialised.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
	using LittleEmpire2.Base.Sound;
	using LittleEmpire2.GameLogic.DataSystem;
	using LittleEmpire2.GameLogic.GameEvent;
	using LittleEmpire2.GameLogic.HttpMsgSender;
	using LittleEmpire2.GameLogic.UI;
	using rpc;
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using view;

	internal class Http_HeroManagemnet_Handle
	{
		public static void HandleVisitArmyLayeroutResponse(PBBaseMessage msg)
		{
			PBVisitArmyLayoutMessage visitArmyLayout = msg.visitArmyLayout;
			if (visitArmyLayout.commonResponse.success && visitArmyLayout.response != null)
			{
				// Loads the visited player's army first, then sets the sex and the flag for
				// viewing another player's heroes. PowerList is cleared before refilling, so
				// values from an earlier visit do not linger.
				HeroToBattleFrame.Instance.InitOtherDatasWithArmyData(visitArmyLayout.response.armyData, visitArmyLayout.response.version, visitArmyLayout.response.sex);
				HeroToBattleFrame.Instance.PlayerSex = visitArmyLayout.response.sex;
				HeroToBattleFrame.Instance.ViewOthersHeros = true;
				HeroToBattleFrame.Instance.PowerList.Clear();
				HeroToBattleFrame.Instance.PowerList.AddRange(visitArmyLayout.response.powerList);
				App.Game.GUIFrameMgr.Active(GUIFrameID.HeroToBattleFrame);
			}
		}

		/// <summary>
		/// Returns the value of the ability of the given type, truncated toward zero. If several
		/// entries match, the last one wins; with no match or an empty array the result is 0.
		/// Example: entries (T, 3.7) and (T, 5.2) give 5.
		/// </summary>
		private static int GetValue(LBE.AbilityType Type, LBE.Ability[] Abi)
		{
			float num = 0f;
			for (int i = 0; i < Abi.Length; i++)
			{
				if (Type == Abi[i].type)
				{
					num = Abi[i].value;
				}
			}
			return (int)num;
		}

		public static void HandleHeroRecuritResponse(PBBaseMessage msg)
		{
			// Cleared before the success check, so a failed recruit also lets the sender issue a
			// new request.
			Http_HeroManagemnet_Sender.IsSendingRecruitMessage = false;
			PBRecruitHeroMessage recruitHero = msg.recruitHero;
			if (recruitHero.commonResponse.success)
			{
				DataSysWarrior dataSysWarrior = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
				if (recruitHero.commonResponse.city != null)
				{
					if (recruitHero.commonResponse.city.hasHeroes)
					{
						dataSysWarrior.UpdateHeros(recruitHero.commonResponse.city.heroes);
					}
					if (recruitHero.commonResponse.city.hasSoulFragments)
					{
						dataSysWarrior.UpdateSouls(recruitHero.commonResponse.city.soulFragments);
					}
					// The second check below reads ActiveNewbieGuide again after NextStep. A guide
					// whose Root/1 step is followed by a Root/2 step can therefore advance twice
					// in one response.
					if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "NormalRoot/Root/1")
					{
						App.Game.NewbieGuideMgr.NextStep();
					}
					if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "NormalRoot/Root/2")
					{
						App.Game.NewbieGuideMgr.NextStep();
					}
				}
				// Rewards are replaced rather than appended, so the lottery frame shows only this
				// draw. The buy item fields keep their previous values when buyReward is null.
				BistroLotteryFrame.Instance.rewards.Clear();
				BistroLotteryFrame.Instance.rewards.AddRange(recruitHero.response.rewards);
				if (recruitHero.response.buyReward != null)
				{
					BistroLotteryFrame.Instance.BuyItemGid = recruitHero.response.buyReward.type;
					BistroLotteryFrame.Instance.BuyItemCount = recruitHero.response.buyReward.count;
				}
				DataSysRune dataSysRune = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_RUNE) as DataSysRune;
				// PushNewHero is called once for each rewarded entry whose type is a hero, so a
				// hero rewarded twice is pushed twice.
				foreach (PBViewUserReward current in recruitHero.response.rewards)
				{
					if (((GlobalType)current.type).IsHero())
					{
						dataSysRune.PushNewHero(current.type);
					}
				}
				// The bistro frame is closed. The lottery frame is re-initialised in place if it
				// is already open, otherwise activated, so repeated draws reuse the open frame.
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BistroFrame))
				{
					App.Game.GUIFrameMgr.DeActive(GUIFrameID.BistroFrame, false);
				}
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BistroLotteryFrame))
				{
					BistroLotteryFrame.Instance.CallWapperFunction("InitUI", null);
				}
				else
				{
					App.Game.GUIFrameMgr.Active(GUIFrameID.BistroLotteryFrame);
				}
				// Runs on both paths above, after the frame already holds the new rewards.
				BistroLotteryFrame.Instance.CallWapperFunction("UpdateResourceUIValue", null);
				// The Specified flag guards against reading isFirstElit when the server left it
				// unset.
				if (recruitHero.response.isFirstElitSpecified && recruitHero.response.isFirstElit)
				{
					DataAnalyzeSender.SendCustEvent(5);
				}
			}
		}

		public static void HandleMysteryRecuritResponse(PBBaseMessage msg)
		{
			// Follows the recruit handler step by step, but has no buy reward, no new-hero
			// queueing and no analytics event.
			Http_HeroManagemnet_Sender.IsSendingRecruitMessage = false;
			PBMysterySummonMessage mysterySummon = msg.mysterySummon;
			if (mysterySummon.commonResponse.success)
			{
				DataSysWarrior dataSysWarrior = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
				if (mysterySummon.commonResponse.city != null)
				{
					if (mysterySummon.commonResponse.city.hasHeroes)
					{
						dataSysWarrior.UpdateHeros(mysterySummon.commonResponse.city.heroes);
					}
					if (mysterySummon.commonResponse.city.hasSoulFragments)
					{
						dataSysWarrior.UpdateSouls(mysterySummon.commonResponse.city.soulFragments);
					}
					if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "NormalRoot/Root/1")
					{
						App.Game.NewbieGuideMgr.NextStep();
					}
					if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "NormalRoot/Root/2")
					{
						App.Game.NewbieGuideMgr.NextStep();
					}
				}
				BistroLotteryFrame.Instance.rewards.Clear();
				BistroLotteryFrame.Instance.rewards.AddRange(mysterySummon.response.rewards);
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BistroFrame))
				{
					App.Game.GUIFrameMgr.DeActive(GUIFrameID.BistroFrame, false);
				}
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.BistroLotteryFrame))
				{
					BistroLotteryFrame.Instance.CallWapperFunction("InitUI", null);
				}
				else
				{
					App.Game.GUIFrameMgr.Active(GUIFrameID.BistroLotteryFrame);
				}
				BistroLotteryFrame.Instance.CallWapperFunction("UpdateResourceUIValue", null);
			}
		}

		public static void HandleHeroPromoteResponse(PBBaseMessage msg)
		{
			PBPromoteHeroMessage promoteHero = msg.promoteHero;
			if (promoteHero.commonResponse.success)
			{
				// The inherit frame's rewards are refreshed whether or not that frame is active,
				// while the hero list is refreshed only when it is open.
				HeroInheritFrame heroInheritFrame = App.Game.GUIFrameMgr.GetFrame(GUIFrameID.HeroInheritFrame) as HeroInheritFrame;
				heroInheritFrame.CallWapperFunction("RefreshRewards", null);
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.HeroListFrame))
				{
					HeroListFrame heroListFrame = App.Game.GUIFrameMgr.GetFrame(GUIFrameID.HeroListFrame) as HeroListFrame;
					heroListFrame.CallWapperFunction("RefreshCurrentList", null);
				}
			}
		}

		public static void HandleHeroResetResponse(PBBaseMessage msg)
		{
		}

		public static void HandleHeroSacrificeResponse(PBBaseMessage msg)
		{
		}

		public static void HandleHeroEvolveResponse(PBBaseMessage msg)
		{
			PBEvolveHeroMessage evolveHero = msg.evolveHero;
			if (evolveHero.commonResponse.success)
			{
				// The confirm frame is activated first. Its HeroID is then copied into
				// HeroInformationFrame, and the hero is re-read from the warrior data system
				// instead of reusing a held reference.
				App.Game.GUIFrameMgr.Active(GUIFrameID.HeroEvolveConformFrame);
				DataSysWarrior dataSysWarrior = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
				HeroInformationFrame.HeroID = HeroEvolveConformFrame.HeroID;
				HeroInformationFrame.Hero = dataSysWarrior.GetHero(HeroInformationFrame.HeroID);
				HeroInformationFrame.Instance.Refresh();
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.HeroListFrame))
				{
					HeroListFrame.Instance.CallWapperFunction("RefreshCurrentList", null);
				}
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.HeroInformationFrame))
				{
					HeroInformationFrame.Instance.RefreshToSkillTable();
				}
				if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "Panel/bg/shuxing/Data/AdvButton")
				{
					App.Game.NewbieGuideMgr.NextStep();
				}
			}
		}

		public static void HandlePBHeroCanFightMessage(PBBaseMessage msg)
		{
			PBHeroCanFightMessage heroCanFight = msg.heroCanFight;
			if (heroCanFight.commonResponse.success)
			{
				if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "Panel/Grid/ChooseHeroItem(Clone)")
				{
					App.Game.NewbieGuideMgr.NextStep();
				}
				// Can-fight, equip and unequip successes all raise this same
				// UpdateHeroToBattleIndicator event.
				App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
			}
		}

		public static void HandlePBConvertSoulToHeroMessage(PBBaseMessage msg)
		{
			PBConvertSoulToHeroMessage convertSoulToHero = msg.convertSoulToHero;
			if (convertSoulToHero.commonResponse.success)
			{
				// The hero is looked up by the gid held in BistroLotteryFrame.ConvertHeroGid,
				// which must be set before this response arrives. If no hero with that gid exists,
				// only an error is logged and no frame opens.
				PBViewHero hero = (App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior).GetHeroWithSameGid(BistroLotteryFrame.Instance.ConvertHeroGid);
				if (hero == null)
				{
					UnityEngine.Debug.LogError("Soul to Hero failed");
				}
				else
				{
					DataSysRune dataSysRune = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_RUNE) as DataSysRune;
					dataSysRune.PushNewHero(hero.gid);
					// Built and invoked at once. It refreshes the hero list and opens the hero
					// frame with a reward of count 0 that is not marked as coming from a hero.
					Action showNewHero = delegate
					{
						HeroListFrame.Instance.CallWapperFunction("RefreshCurrentList", null);
						PBViewUserReward rewardHero = new PBViewUserReward
						{
							type = hero.gid,
							fromHero = false,
							count = 0
						};
						BistroLotteryHeroFrame.Instance.RewardHero = rewardHero;
						App.Game.GUIFrameMgr.Active(GUIFrameID.BistroLotteryHeroFrame);
					};
					showNewHero();
				}
			}
		}

		public static void HandlePBEquipHeroMessage(PBBaseMessage msg)
		{
			PBEquipHeroMessage equipHero = msg.equipHero;
			if (equipHero.commonResponse.success)
			{
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.EquipInformationFrame))
				{
					EquipInformationFrame.Instance.CallWapperFunction("Refresh", null);
				}
				App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
			}
		}

		public static void HandlePBUnEquipHeroMessage(PBBaseMessage msg)
		{
			PBUnEquipHeroMessage unEquipHero = msg.unEquipHero;
			if (unEquipHero.commonResponse.success)
			{
				if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.EquipInformationFrame))
				{
					EquipInformationFrame.Instance.CallWapperFunction("Refresh", null);
				}
				App.Game.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
			}
		}

		public static void HandlePBEnhanceHeroSkillMessage(PBBaseMessage msg)
		{
			PBEnhanceHeroSkillMessage enhanceHeroSkill = msg.enhanceHeroSkill;
			if (enhanceHeroSkill.commonResponse.success)
			{
				HeroInformationFrame.Instance.Refresh();
				if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "InfoPanel/bg/jineng/cost/Add")
				{
					App.Game.NewbieGuideMgr.NextStep();
				}
			}
		}

		public static void HandlePBEnhanceHeroAllEquipMessage(PBBaseMessage msg)
		{
			PBEnhanceHeroAllEquipMessage enhanceHeroAllEquip = msg.enhanceHeroAllEquip;
			if (enhanceHeroAllEquip.commonResponse.success)
			{
				HeroInformationFrame.Instance.Refresh();
				// After a full equipment enhance, the info frame is refreshed, strength attributes
				// are shown and the technology sound is played.
				HeroInformationFrame.Instance.ShowStrAtts();
				App.SoundMgr.Play(AudioResources.technology, false, false, 1f);
			}
		}
	}
}
