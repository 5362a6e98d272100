/*
 * Drives the modal hero detail screen, turning GUI messages into calls on a wrapper component
 * through CallWapperFunction and into the activation of other frames. The currently shown hero,
 * the active tab and the skill index live in public static fields, so their values carry over
 * between activations and are reachable through the static Instance. Active resets the tab, calls
 * Refresh and subscribes to user-data changes, and DeActive removes that subscription, so the two
 * must stay paired. Feature entries are gated by comparing the hero's or the user's level with
 * thresholds in globalConf. The bulk equipment upgrade first prices every worn slot, asks for
 * confirmation, checks gold and then sends one request, whose response lights up each slot it
 * raised.
 */
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.UnityEx;
using rpc;
using System;
using UnityEngine;
using view;
using config;


namespace LittleEmpire2.GameLogic.UI
{
	/// <summary>
	/// Frame for one hero; the constructor publishes the newest instance in Instance and marks the
	/// frame modal.
	/// </summary>
	internal class HeroInformationFrame : GUIFrame
	{
		/// <summary>
		/// Last constructed frame; the enhance-all response callback refreshes through it rather
		/// than through the closure's own instance.
		/// </summary>
		public static HeroInformationFrame Instance;

		public HeroInformationFrame(int id) : base(id)
		{
			HeroInformationFrame.Instance = this;
			this.isModal = true;
		}

		/// <summary>
		/// Backing field that Refresh does not read; the displayed hero comes from Hero.
		/// </summary>
		public static long HeroID = 0L;

		public static int soulID = 0;

		/// <summary>
		/// Hero being displayed; Refresh swaps it for the copy held by the warrior data system
		/// whenever the id is still found there.
		/// </summary>
		public static PBViewHero Hero;

		/// <summary>
		/// Passed as is to the wrapper's ShowChooseHero on every Refresh.
		/// </summary>
		public static int ShowState = 0;

		/// <summary>
		/// Active tab: 0 attributes, 1 skills, 2 soldiers; Refresh uses it to pick which wrapper
		/// view to redraw.
		/// </summary>
		public static int CurTab = 0;

		public static int CurSkillMode = 0;

		/// <summary>
		/// Reset to 1 by Active and by the skill tab handler.
		/// </summary>
		public static int CurSkillIdx = 1;

		/// <summary>
		/// Cleared on every DeActive.
		/// </summary>
		public static bool OpenFromHeroList = false;

		/// <summary>
		/// Target levels filled by GetEquipEnhanceToMaxCostGold during the enhance-all flow: the
		/// user's level for a priced slot, -1 for a slot that is empty or not worn; ShowStrAtts and
		/// the response callback compare against them.
		/// </summary>
		private int WeaponLevel;

		private int ClothLevel;

		private int ArmetLevel;

		private int DecorationLeftLevel;

		private int DecorationRightLevel;

		/// <summary>
		/// Each message name is hashed with SysUtil.StringToHash and bound to a handler; both dummy
		/// tab messages share one empty handler.
		/// </summary>
		internal override void RegisterHandlers(GUIMsgMgr mgr)
		{
			base.RegisterHandlers(mgr);
			mgr.RegisterHandler(SysUtil.StringToHash("CloseHeroInformation"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseHeroInformation));
			mgr.RegisterHandler(SysUtil.StringToHash("ChangeHeroMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleChangeHeroMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("HeroAdvMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroAdvMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("HeroImproveMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroImproveMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("TabAttrMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabAttrMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("TabGroupMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabGroupMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("TabSkillMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabSkillMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("TabPVEDummy"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabDummyMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("TabPVPDummy"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabDummyMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("UpgradeLevel1Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeLevel1Msg));
			mgr.RegisterHandler(SysUtil.StringToHash("UpgradeQuickMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeQuickMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("SkillChangeMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSkillChangeMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("HeroDetailInfomationMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroDetailInfoMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("HeroTypeMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroTypeMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("UpgradeAllHeroEquip"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeAllHeroEquip));
			mgr.RegisterHandler(SysUtil.StringToHash("SoulHelpMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSoulHelpMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("HeroMasterMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroMasterMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("HideHeroMasterMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHideHeroMasterMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("MasterHeroMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleMasterHeroMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("OnSoldierUpgrade"), new GUIMsgMgr.GUIMsgHandler(this.OnSoldierUpgrade));
			mgr.RegisterHandler(SysUtil.StringToHash("OnArtifactClickMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleArtifactClickMsg));
			mgr.RegisterHandler(SysUtil.StringToHash("OnMasterDetail"), new GUIMsgMgr.GUIMsgHandler(this.HandleOnMasterDetail));
			mgr.RegisterHandler(SysUtil.StringToHash("OnFateClick"), new GUIMsgMgr.GUIMsgHandler(this.HandleOnFateClick));
		}

		/// <summary>
		/// Mirrors RegisterHandlers entry for entry; the new delegates wrap the same method on the
		/// same instance, so they compare equal to the registered ones, and any new registration
		/// needs its removal added here.
		/// </summary>
		internal override void UnRegisterHandlers(GUIMsgMgr mgr)
		{
			base.UnRegisterHandlers(mgr);
			mgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroInformation"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseHeroInformation));
			mgr.UnRegisterHandler(SysUtil.StringToHash("ChangeHeroMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleChangeHeroMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("HeroAdvMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroAdvMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("HeroImproveMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroImproveMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("TabAttrMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabAttrMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("TabGroupMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabGroupMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("TabSkillMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabSkillMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("TabPVEDummy"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabDummyMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("TabPVPDummy"), new GUIMsgMgr.GUIMsgHandler(this.HandleTabDummyMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("UpgradeLevel1Msg"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeLevel1Msg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("UpgradeQuickMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeQuickMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("SkillChangeMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSkillChangeMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("HeroDetailInfomationMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroDetailInfoMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("HeroTypeMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroTypeMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("UpgradeAllHeroEquip"), new GUIMsgMgr.GUIMsgHandler(this.HandleUpgradeAllHeroEquip));
			mgr.UnRegisterHandler(SysUtil.StringToHash("SoulHelpMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleSoulHelpMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("HeroMasterMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHeroMasterMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("HideHeroMasterMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleHideHeroMasterMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("MasterHeroMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleMasterHeroMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("OnSoldierUpgrade"), new GUIMsgMgr.GUIMsgHandler(this.OnSoldierUpgrade));
			mgr.UnRegisterHandler(SysUtil.StringToHash("OnArtifactClickMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleArtifactClickMsg));
			mgr.UnRegisterHandler(SysUtil.StringToHash("OnMasterDetail"), new GUIMsgMgr.GUIMsgHandler(this.HandleOnMasterDetail));
			mgr.UnRegisterHandler(SysUtil.StringToHash("OnFateClick"), new GUIMsgMgr.GUIMsgHandler(this.HandleOnFateClick));
		}

		private void HandleOnMasterDetail(GUIMsg msg)
		{
			App.Game.GUIFrameMgr.Active(GUIFrameID.MasterDetailFrame);
		}

		/// <summary>
		/// Opens artifact handling only once the hero's level reaches grabOpenLevel; the toast
		/// shows that threshold plus one.
		/// </summary>
		private void HandleArtifactClickMsg(GUIMsg msg)
		{
			int level = HeroInformationFrame.Hero.level;
			int grabOpenLevel = App.Game.ConfigureMgr.Cfg.globalConf.grabOpenLevel;
			if (level < grabOpenLevel)
			{
				UICommon.ShowToast(string.Format(MultilanguageMgr.GetMutiText("text_1311"), grabOpenLevel + 1), 0f);
			}
			else
			{
				DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
				PBViewHeroArtifact artifactByID = dataSysUser.GetArtifactByID(HeroInformationFrame.Hero.artifactId);
				// The hero carries no artifact the user data can resolve, so the choice is between
				// wearing one and saying none is owned.
				bool flag2 = artifactByID == null;
				if (flag2)
				{
					if (dataSysUser.ViewUser.artifacts.Count > 0)
					{
						// The target hero id is set on the frame before Active so the wear frame
						// knows whom to equip.
						ArtifactWearFrame artifactWearFrame = (ArtifactWearFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.ArtifactWearFrame);
						artifactWearFrame.TargetHeroID = HeroInformationFrame.Hero.id;
						App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactWearFrame);
					}
					else
					{
						UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_427"), 0f);
					}
				}
				else
				{
					if (artifactByID != null)
					{
						// All display options are set on the shared frame object before it is
						// activated, since it is fetched rather than created.
						ArtifactInfoFrame artifactInfoFrame = (ArtifactInfoFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.ArtifactInfoFrame);
						artifactInfoFrame.Artifact = artifactByID;
						artifactInfoFrame.TargetHeroID = HeroInformationFrame.Hero.id;
						artifactInfoFrame.IsRichMode = true;
						artifactInfoFrame.IsPreview = false;
						artifactInfoFrame.HideComposeGuide = false;
						App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactInfoFrame);
					}
					else
					{
						Logger.LogRed("Can't find artifactView ,artifact id is Invalid.");
					}
				}
			}
		}

		private void HandleMasterHeroMsg(GUIMsg msg)
		{
			this.CallWapperFunction("OnHeroMaster", null);
		}

		/// <summary>
		/// Gated on the user's level, not the hero's; below masteryLevel a toast shows masteryLevel
		/// + 1 substituted for {0}.
		/// </summary>
		private void HandleHeroMasterMsg(GUIMsg msg)
		{
			DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
			if (dataSysUser.ViewUser.level < App.Game.ConfigureMgr.Cfg.globalConf.masteryLevel)
			{
				string text = MultilanguageMgr.GetMutiText("text_1407").Replace("{0}", (App.Game.ConfigureMgr.Cfg.globalConf.masteryLevel + 1).ToString());
				UICommon.ShowToast(text, 0f);
			}
			else
			{
				this.CallWapperFunction("ShowMasterPanel", null);
			}
		}

		/// <summary>
		/// Hiding the mastery panel redraws the whole frame.
		/// </summary>
		private void HandleHideHeroMasterMsg(GUIMsg msg)
		{
			this.Refresh();
		}

		/// <summary>
		/// Prices enhancing one equipment piece from its level up to the user's level and reports
		/// the target level through equipLevel. A missing piece, an id of zero or below, or a piece
		/// with heroId 0 yields cost 0 and equipLevel -1, which later marks the slot as not
		/// upgraded.
		/// </summary>
		private int GetEquipEnhanceToMaxCostGold(long equipId, ref int equipLevel)
		{
			DataSysUser dataSysUser = (DataSysUser)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER);
			// Searches the user's own equipment list by id; null when the id is not found, for
			// example 0 for an empty slot.
			PBViewEquip pBViewEquip = dataSysUser.ViewUser.equips.Find((PBViewEquip e) => e.id == equipId);
			bool flag = pBViewEquip == null;
			int result;
			if (flag)
			{
				equipLevel = -1;
				result = 0;
			}
			else
			{
				if (equipId <= 0L || pBViewEquip.heroId == 0L)
				{
					equipLevel = -1;
					result = 0;
				}
				else
				{
					// The piece's config supplies the cost multiplier through enhanceFactor.
					PBEquipConf equipConf = App.Game.ConfigureMgr.GetEquipConf(pBViewEquip.gid);
					equipLevel = dataSysUser.ViewUser.level;
					result = this.GetEquipEnhanceTotalGold(equipConf.enhanceFactor, pBViewEquip.level, dataSysUser.ViewUser.level);
				}
			}
			return result;
		}

		/// <summary>
		/// Adds enhanceGold[i] * factor for each level i from currnetLevel up to toLevel - 1 and
		/// truncates the sum to int only at the end. Example: factor 1.5, levels 3 to 5,
		/// enhanceGold[3] = 100 and enhanceGold[4] = 120 give 150 + 180 = 330. When currnetLevel
		/// &gt;= toLevel, or the enhance config is null, the result is 0.
		/// </summary>
		private int GetEquipEnhanceTotalGold(double factor, int currnetLevel, int toLevel)
		{
			double num = 0.0;
			PBEquipEnhanceConf equipEnhanceConfs = App.Game.ConfigureMgr.Cfg.equipEnhanceConfs;
			if (equipEnhanceConfs != null)
			{
				for (int i = currnetLevel; i < toLevel; i++)
				{
					// enhanceGold is indexed directly by level, so the table must hold an entry
					// for every level below toLevel.
					num += (double)equipEnhanceConfs.enhanceGold[i] * factor;
					Logger.LogYellow(string.Concat(new object[]
					{
						"enhance: ",
						i,
						", ",
						equipEnhanceConfs.enhanceGold[i],
						", ",
						num
					}));
				}
			}
			return (int)num;
		}

		/// <summary>
		/// Follows the hero's warrior config to its soul fragment id and then to the soul config,
		/// which is handed to the adventure list frame before it is activated.
		/// </summary>
		private void HandleSoulHelpMsg(GUIMsg msg)
		{
			PBWarriorItemConf warriorConf = App.Game.ConfigureMgr.GetWarriorConf(HeroInformationFrame.Hero.gid);
			DataSysWarrior dataSysWarrior = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
			int sfId = warriorConf.sfId;
			PBSoulFragmentConf soulConf = App.Game.ConfigureMgr.GetSoulConf(sfId);
			ArtifactAdventureListFrame artifactAdventureListFrame = (ArtifactAdventureListFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.ArtifactAdventureListFrame);
			artifactAdventureListFrame.SetSoulConfig(soulConf);
			App.Game.GUIFrameMgr.Active(GUIFrameID.ArtifactAdventureListFrame);
		}

		/// <summary>
		/// Bulk upgrade of all five equipment slots. The total gold is computed first, while the
		/// ref calls also store each slot's target level in the level fields. Each worn slot's
		/// current level is then captured; after a successful response, any slot whose captured
		/// level was below its target plays a particle effect.
		/// </summary>
		private void HandleUpgradeAllHeroEquip(GUIMsg msg)
		{
			if (HeroInformationFrame.Hero != null)
			{
				int num = 0;
				// The ref arguments overwrite the per-slot target fields on every call, so
				// ShowStrAtts afterwards sees this run's targets.
				num += this.GetEquipEnhanceToMaxCostGold(HeroInformationFrame.Hero.weaponId, ref this.WeaponLevel);
				num += this.GetEquipEnhanceToMaxCostGold(HeroInformationFrame.Hero.armetId, ref this.ArmetLevel);
				num += this.GetEquipEnhanceToMaxCostGold(HeroInformationFrame.Hero.clothId, ref this.ClothLevel);
				num += this.GetEquipEnhanceToMaxCostGold(HeroInformationFrame.Hero.decorationLeftId, ref this.DecorationLeftLevel);
				num += this.GetEquipEnhanceToMaxCostGold(HeroInformationFrame.Hero.decorationRightId, ref this.DecorationRightLevel);
				DataSysItem dataSysItem = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ITEM) as DataSysItem;
				// Levels are read before the request is sent, so the callback can compare
				// pre-upgrade values with the targets; -1 marks an empty slot and never triggers
				// an effect.
				int oldWeaponLevel = (HeroInformationFrame.Hero.weaponId != 0L) ? dataSysItem.GetEquip(HeroInformationFrame.Hero.weaponId).level : -1;
				int oldArmetIdLevel = (HeroInformationFrame.Hero.armetId != 0L) ? dataSysItem.GetEquip(HeroInformationFrame.Hero.armetId).level : -1;
				int oldClothIdLevel = (HeroInformationFrame.Hero.clothId != 0L) ? dataSysItem.GetEquip(HeroInformationFrame.Hero.clothId).level : -1;
				int oldDecorationLeftIdLevel = (HeroInformationFrame.Hero.decorationLeftId != 0L) ? dataSysItem.GetEquip(HeroInformationFrame.Hero.decorationLeftId).level : -1;
				int oldDecorationRightIdLevel = (HeroInformationFrame.Hero.decorationRightId != 0L) ? dataSysItem.GetEquip(HeroInformationFrame.Hero.decorationRightId).level : -1;
				string text = string.Format(MultilanguageMgr.GetMutiText("text_1262"), num);
				// The dialog shows num in text_1262; nothing is sent unless the player confirms
				// and ShopFrame reports enough gold, otherwise the insufficient-gold flow runs.
				UICommon.ShowCommonDlg(text, delegate(bool confirm)
				{
					if (confirm)
					{
						if (!ShopFrame.Instance.HasEnoughGold(num, null))
						{
							ShopFrame.Instance.DealInsufficientGold();
						}
						else
						{
							Http_HeroManagemnet_Sender.SendPBEnhanceHeroAllEquipMessage(HeroInformationFrame.Hero.id, delegate(PBBaseMessage msgReq, PBBaseMessage msgRsp)
							{
								// Only a successful common response refreshes the frame and plays
								// effects; a failure does nothing here.
								bool success = msgRsp.enhanceHeroAllEquip.commonResponse.success;
								if (success)
								{
									HeroInformationFrame.Instance.Refresh();
									App.SoundMgr.Play(AudioResources.technology, false, false, 1f);
									HeroInformationFrameWapper component = this.Root.GetComponent<HeroInformationFrameWapper>();
									// HeroEquips slot order is weapon 0, cloth 1, armet 2, left
									// decoration 3, right decoration 4, which differs from the
									// order used for pricing above.
									if (oldWeaponLevel >= 0 && oldWeaponLevel < this.WeaponLevel)
									{
										component.HeroEquips[0].GetComponent<HeroEquipItem>().GoEffect.EnableParticleEffect("UI2");
									}
									if (oldClothIdLevel >= 0 && oldClothIdLevel < this.ClothLevel)
									{
										component.HeroEquips[1].GetComponent<HeroEquipItem>().GoEffect.EnableParticleEffect("UI2");
									}
									if (oldArmetIdLevel >= 0 && oldArmetIdLevel < this.ArmetLevel)
									{
										component.HeroEquips[2].GetComponent<HeroEquipItem>().GoEffect.EnableParticleEffect("UI2");
									}
									if (oldDecorationLeftIdLevel >= 0 && oldDecorationLeftIdLevel < this.DecorationLeftLevel)
									{
										component.HeroEquips[3].GetComponent<HeroEquipItem>().GoEffect.EnableParticleEffect("UI2");
									}
									if (oldDecorationRightIdLevel >= 0 && oldDecorationRightIdLevel < this.DecorationRightLevel)
									{
										component.HeroEquips[4].GetComponent<HeroEquipItem>().GoEffect.EnableParticleEffect("UI2");
									}
									App.SoundMgr.Play(AudioResources.levelup, false, false, 1f);
								}
							});
						}
					}
				}, true);
			}
		}

		/// <summary>
		/// Plays an attribute tween for each of the five slots in HeroEquips order, passing the
		/// stored target level and the user's level; it does nothing when Root is null.
		/// </summary>
		public void ShowStrAtts()
		{
			DataSysUser dataSysUser = (DataSysUser)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER);
			if (this.Root != null)
			{
				HeroInformationFrameWapper component = this.Root.GetComponent<HeroInformationFrameWapper>();
				component.PlayAttTween(0, HeroInformationFrame.Hero.weaponId, this.WeaponLevel, dataSysUser.ViewUser.level);
				component.PlayAttTween(1, HeroInformationFrame.Hero.clothId, this.ClothLevel, dataSysUser.ViewUser.level);
				component.PlayAttTween(2, HeroInformationFrame.Hero.armetId, this.ArmetLevel, dataSysUser.ViewUser.level);
				component.PlayAttTween(3, HeroInformationFrame.Hero.decorationLeftId, this.DecorationLeftLevel, dataSysUser.ViewUser.level);
				component.PlayAttTween(4, HeroInformationFrame.Hero.decorationRightId, this.DecorationRightLevel, dataSysUser.ViewUser.level);
			}
		}

		/// <summary>
		/// Shows the localized name of the hero's type from its warrior config as a toast; it does
		/// nothing without a hero or a config.
		/// </summary>
		private void HandleHeroTypeMsg(GUIMsg msg)
		{
			if (HeroInformationFrame.Hero != null)
			{
				PBWarriorItemConf warriorConf = App.Game.ConfigureMgr.GetWarriorConf(HeroInformationFrame.Hero.gid);
				if (warriorConf != null)
				{
					UICommon.ShowToast(MultilanguageMgr.GetMutiText(UIUtils.GetHeroTypeText(warriorConf.type)), 0f);
				}
			}
		}

		private void OnSoldierUpgrade(GUIMsg msg)
		{
			this.CallWapperFunction("OnSoldierUpgrade", null);
		}

		private void HandleHeroDetailInfoMsg(GUIMsg msg)
		{
			if (HeroInformationFrame.Hero != null)
			{
				UIUtils.ShowHeroInfoDetailAttr(HeroInformationFrame.Hero, HeroAttrDetailFrameOpenMode.EFromHeroInfo);
			}
		}

		private void HandleUpgradeQuickMsg(GUIMsg msg)
		{
		}

		private void HandleUpgradeLevel1Msg(GUIMsg msg)
		{
		}

		/// <summary>
		/// Opens skill management once the user's level reaches skillManagerLevel; otherwise the
		/// toast shows skillManagerLevel + 1.
		/// </summary>
		private void HandleSkillChangeMsg(GUIMsg msg)
		{
			DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
			int skillManagerLevel = App.Game.ConfigureMgr.Cfg.globalConf.skillManagerLevel;
			if (dataSysUser.ViewUser.level >= skillManagerLevel)
			{
				App.Game.GUIFrameMgr.Active(GUIFrameID.HeroSkillManageFrame);
			}
			else
			{
				string text = MultilanguageMgr.GetMutiText("text_1743");
				text = text.Replace("{0}", (skillManagerLevel + 1).ToString());
				UICommon.ShowToast(text, 0f);
			}
		}

		/// <summary>
		/// A hero whose gid has no warrior config gets a message box instead of the advancement
		/// view.
		/// </summary>
		private void HandleHeroAdvMsg(GUIMsg msg)
		{
			PBWarriorItemConf warriorConf = App.Game.ConfigureMgr.GetWarriorConf(HeroInformationFrame.Hero.gid);
			if (App.Game.ConfigureMgr.GetWarriorConf(HeroInformationFrame.Hero.gid) == null)
			{
				UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_417"), null);
			}
			else
			{
				this.CallWapperFunction("HeroAdv", HeroInformationFrame.Hero);
			}
		}

		private void HandleHeroImproveMsg(GUIMsg msg)
		{
			PBWarriorItemConf warriorConf = App.Game.ConfigureMgr.GetWarriorConf(HeroInformationFrame.Hero.gid);
			this.CallWapperFunction("HeroImprove", HeroInformationFrame.Hero);
		}

		/// <summary>
		/// Each tab handler records CurTab before calling the wrapper, so a later Refresh redraws
		/// the same tab.
		/// </summary>
		private void HandleTabAttrMsg(GUIMsg msg)
		{
			HeroInformationFrame.CurTab = 0;
			this.CallWapperFunction("SetHeroAttr", HeroInformationFrame.Hero);
		}

		private void HandleTabGroupMsg(GUIMsg msg)
		{
			HeroInformationFrame.CurTab = 2;
			this.CallWapperFunction("SetHeroFollow", HeroInformationFrame.Hero);
		}

		private void HandleTabSkillMsg(GUIMsg msg)
		{
			HeroInformationFrame.CurTab = 1;
			HeroInformationFrame.CurSkillIdx = 1;
			this.CallWapperFunction("SetHeroSkill", HeroInformationFrame.Hero);
		}

		private void HandleTabDummyMsg(GUIMsg msg)
		{
		}

		/// <summary>
		/// Hero switching needs at least one hero that GetAllOnHomeHeroGid returns; the chooser
		/// learns which slot to fill from the current hero's pos.
		/// </summary>
		private void HandleChangeHeroMsg(GUIMsg msg)
		{
			DataSysWarrior dataSysWarrior = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR);
			int[] allOnHomeHeroGid = dataSysWarrior.GetAllOnHomeHeroGid();
			bool flag = allOnHomeHeroGid.Length == 0;
			if (flag)
			{
				UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_423"), null);
			}
			else
			{
				HeroChooseFrame.HeroPos = HeroInformationFrame.Hero.pos;
				App.Game.GUIFrameMgr.Active(GUIFrameID.HeroChooseFrame);
			}
		}

		/// <summary>
		/// Activation always starts on the attributes tab with skill index 1, then redraws and
		/// subscribes to user-data changes.
		/// </summary>
		public override void Active()
		{
			Logger.LogYellow("HeroInformationFrame.Active() invoked.");
			base.Active();
			HeroInformationFrame.CurTab = 0;
			this.CallWapperFunction("SetActiveTab", HeroInformationFrame.CurTab);
			HeroInformationFrame.CurSkillIdx = 1;
			this.Refresh();
			DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
			// Every Active adds a subscription, and DeActive removes one with an equal delegate;
			// without that removal, data changes would keep calling Refresh after the frame
			// closes.
			dataSysUser.Change += new Action<DataSysUser>(this.OnDataChange);
		}

		public void RefreshToSkillTable()
		{
			this.Refresh();
		}

		public override void DeActive()
		{
			base.DeActive();
			HeroInformationFrame.OpenFromHeroList = false;
			DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;
			dataSysUser.Change -= new Action<DataSysUser>(this.OnDataChange);
		}

		/// <summary>
		/// Redraws on any user-data change, but only while a hero is set.
		/// </summary>
		public void OnDataChange(DataSysUser obj)
		{
			if (HeroInformationFrame.Hero != null)
			{
				this.Refresh();
			}
		}

		/// <summary>
		/// Re-reads the hero from the warrior data system by id so that changes from server
		/// responses appear; when the hero is no longer found, the stale copy is kept. Model,
		/// choose state, indicators, the active tab's view and equipment are then redrawn in that
		/// order.
		/// </summary>
		public void Refresh()
		{
			DataSysWarrior dataSysWarrior = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
			if (HeroInformationFrame.Hero != null && dataSysWarrior.GetHero(HeroInformationFrame.Hero.id) != null)
			{
				HeroInformationFrame.Hero = dataSysWarrior.GetHero(HeroInformationFrame.Hero.id);
			}
			this.CallWapperFunction("SetHeroModel", HeroInformationFrame.Hero);
			this.CallWapperFunction("ShowChooseHero", HeroInformationFrame.ShowState);
			this.CallWapperFunction("RefreshIndicators", null);
			if (HeroInformationFrame.CurTab == 0)
			{
				this.CallWapperFunction("SetHeroAttr", HeroInformationFrame.Hero);
			}
			else
			{
				if (HeroInformationFrame.CurTab == 1)
				{
					this.CallWapperFunction("SetHeroSkill", HeroInformationFrame.Hero);
				}
				else
				{
					if (HeroInformationFrame.CurTab == 2)
					{
						// Tab 2 is redrawn with RefreshSoldierUI, although the tab handler sets it
						// up with SetHeroFollow.
						this.CallWapperFunction("RefreshSoldierUI", HeroInformationFrame.Hero);
					}
				}
			}
			this.CallWapperFunction("UpdateEquip", HeroInformationFrame.Hero);
		}

		/// <summary>
		/// Walks skills 1 to 4 in order and returns an index, starting from 1. A skill whose level
		/// is -1 or whose config is missing stops the walk; a main character whose level is below
		/// the skill's needUserLevel stops it at that skill. Otherwise the level-range test either
		/// advances the result or stops at that skill.
		/// </summary>
		public int GetNextIndexOfSkillEnhanceable()
		{
			PBSkillConf pBSkillConf = null;
			int num = 0;
			int result = 1;
			for (int i = 1; i < 5; i++)
			{
				if (i == 1)
				{
					pBSkillConf = App.Game.ConfigureMgr.GetSkillConf(HeroInformationFrame.Hero.skill1Gid);
					// Skill 1 missing or unconfigured stops the walk at once, leaving the result
					// at 1.
					if (HeroInformationFrame.Hero.skill1Level == -1 || pBSkillConf == null)
					{
						break;
					}
					num = HeroInformationFrame.Hero.skill1Level;
				}
				else
				{
					if (i == 2)
					{
						pBSkillConf = App.Game.ConfigureMgr.GetSkillConf(HeroInformationFrame.Hero.skill2Gid);
						if (HeroInformationFrame.Hero.skill2Level == -1 || pBSkillConf == null)
						{
							result = i - 1;
							break;
						}
						num = HeroInformationFrame.Hero.skill2Level;
					}
					else
					{
						if (i == 3)
						{
							pBSkillConf = App.Game.ConfigureMgr.GetSkillConf(HeroInformationFrame.Hero.skill3Gid);
							if (HeroInformationFrame.Hero.skill3Level == -1 || pBSkillConf == null)
							{
								result = i - 1;
								break;
							}
							num = HeroInformationFrame.Hero.skill3Level;
						}
						else
						{
							if (i == 4)
							{
								pBSkillConf = App.Game.ConfigureMgr.GetSkillConf(HeroInformationFrame.Hero.skill4Gid);
								if (HeroInformationFrame.Hero.skill4Level == -1 || pBSkillConf == null)
								{
									result = i - 1;
									break;
								}
								num = HeroInformationFrame.Hero.skill4Level;
							}
						}
					}
				}
				// The needUserLevel gate applies only to the main character; other heroes skip
				// straight to the range test.
				if (HeroInformationFrame.Hero.IsMainCharacter() && pBSkillConf.newLevelConf.needUserLevel > HeroInformationFrame.Hero.level)
				{
					result = i;
					break;
				}
				long num2 = HeroInformationFrame.Hero.level;
				int maxLevelRange = pBSkillConf.newLevelConf.maxLevelRange;
				// 0u - maxLevelRange mixes uint and int, so both become long and the value is
				// -maxLevelRange; the test therefore reads heroLevel - skillLevel >
				// -maxLevelRange. Example: hero level 30, skill level 30, maxLevelRange 0 gives 0
				// > 0, false, so the result becomes this index.
				if (num2 - (long)num > (long)(0u - maxLevelRange))
				{
					result++;
				}
				else
				{
					result = i;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// The wrapper's OnClose runs before the frame is deactivated, and then the close sound
		/// plays.
		/// </summary>
		private void HandleCloseHeroInformation(GUIMsg msg)
		{
			this.CallWapperFunction("OnClose", null);
			App.Game.GUIFrameMgr.DeActive(GUIFrameID.HeroInformationFrame, false);
			App.SoundMgr.Play(AudioResources.bubble, false, false, 1f);
		}

		/// <summary>
		/// Opens the fate frame once the user's level reaches destinyLevel; otherwise the toast
		/// shows destinyLevel + 1 substituted for {0}.
		/// </summary>
		private void HandleOnFateClick(GUIMsg msg)
		{
			DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER) as DataSysUser;
			int destinyLevel = App.Game.ConfigureMgr.Cfg.globalConf.destinyLevel;
			if (dataSysUser.ViewUser.level >= destinyLevel)
			{
				App.Game.GUIFrameMgr.Active(GUIFrameID.FateFrame);
			}
			else
			{
				string text = MultilanguageMgr.GetMutiText("text_1745");
				text = text.Replace("{0}", (destinyLevel + 1).ToString());
				UICommon.ShowToast(text, 0f);
			}
		}
	}
}
