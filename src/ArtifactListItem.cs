/*
 * Shows one artifact in a list cell: its icon, absorb EXP, wearer, passive skill, attribute lines,
 * a selection mark and a recommend badge, and handles the cell's buttons. A list pushes an
 * ArtifactListItemData through PushData, which calls SetDataImpl. SetDataImpl fills the labels
 * and, from whichever artifact frame is open, decides whether the right button enhances or equips
 * and which hero to equip. Selection state lives in a shared EnhanceInputSelectionContainter
 * rather than in the cell, so a reused cell draws whatever the container currently holds.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using view;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Conf.Extension;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.UI.NGUI;
using LittleEmpire2.GameLogic.UI.FrameAssistantScript.Common;

public class ArtifactListItem: MonoBehaviour
{
	/// <summary>
	/// Quality at or above which selecting an artifact for absorbing can ask for confirmation in
	/// OnItemSelect.
	/// </summary>
	public const int AbsorbQualityWarningLevel = 4;
	/// <summary>
	/// Equip slot position sent with every equip request from OnWearBtn.
	/// </summary>
	private const int EquipArtifactPosition = 6;


	/// <summary>
	/// Row payload built by list controllers. IsChecked records whether the artifact was in the
	/// selection container when the row was built. A non-zero targetHeroID overrides the hero taken
	/// from the artifact frame in SetDataImpl.
	/// </summary>
	public class ArtifactListItemData
	{
		public PBViewHeroArtifact Artifact;
		public bool IsChecked;
        public long targetHeroID = 0;

		public static ArtifactListItemData Make(PBViewHeroArtifact artifact, bool isChecked,long targetHeroID=0)
		{
            return new ArtifactListItemData() { Artifact = artifact, IsChecked = isChecked, targetHeroID = targetHeroID };
		}
	}

	// -> bind outlet

	public UILabel WearerLabel;
	public UILabel[] AttrNameLabels;
	public UILabel PassiveSkillLabel;
	public UILabel EXPLabel;
	public GameObject IconView;
	public GameObject RightButtonObj;
	public UILabel RightButtonLabel;
	public GameObject ArtifactIndicatorObj;
	public EnhanceInputSelectionContainter SelectionContainer;

	public UILabel CountLabel;
	public GameObject SelectObj;
	public UILabel SelectCount;

	public GameObject RecommendObject;
	// <- end bind outlet

	void Awake()
	{
		// When an XData component is present it supplies the outlet bindings. Its
		// SelectionContainer is resolved to the EnhanceInputSelectionContainter on that same
		// GameObject, which is added if missing.
		XDataArtifactListItem XDataComp = GetComponent<XDataArtifactListItem>();
		if (XDataComp != null)
		{
			this.enabled = XDataComp.enabled;
			this.WearerLabel = XDataComp.WearerLabel;
			this.AttrNameLabels = XDataComp.AttrNameLabels;
			this.PassiveSkillLabel = XDataComp.PassiveSkillLabel;
			this.EXPLabel = XDataComp.EXPLabel;
			this.IconView = XDataComp.IconView;
			this.RightButtonObj = XDataComp.RightButtonObj;
			this.RightButtonLabel = XDataComp.RightButtonLabel;
			this.ArtifactIndicatorObj = XDataComp.ArtifactIndicatorObj;
			if (XDataComp.SelectionContainer != null)
			{
				this.SelectionContainer = XDataComp.SelectionContainer.gameObject.GetComponent<EnhanceInputSelectionContainter>();
				if (this.SelectionContainer == null)
				{
					this.SelectionContainer = XDataComp.SelectionContainer.gameObject.AddComponent<EnhanceInputSelectionContainter>();
				}
			}
			this.CountLabel = XDataComp.CountLabel;
			this.SelectObj = XDataComp.SelectObj;
			this.SelectCount = XDataComp.SelectCount;
			this.RecommendObject=XDataComp.RecommendObject;
		}
	}


	private ArtifactListItemData data;
	private PBViewHeroArtifact artifact;
	/// <summary>
	/// Gates the high-quality confirmation in OnItemSelect; SetDataImpl resets it to false on each
	/// push.
	/// </summary>
	private bool needsConfirmQuality = false;

	/// <summary>
	/// Cached by SetDataImpl and read by OnRightBtn, so the button acts on the mode seen at the
	/// last push.
	/// </summary>
	private bool isEnhanceMode;
	private long targetHeroID;

	/// <summary>
	/// Returns an empty string when no hero config matches the id, which SetDataImpl uses to hide
	/// the wearer label.
	/// </summary>
	public static string GetWearerString(long heroid)
	{
		PBWarriorItemConf hero = App.Game.ConfigureMgr.GetHeroConf(heroid);
		if (hero == null)
			return string.Empty;

		return MultilanguageMgr.GetMutiText("text_349") + ": " + MultilanguageMgr.GetMutiText(hero.nameId);
	}

	public void PushData(object dataObj)
	{
		// The cast throws if a list pushes anything else, such as the row arrays that
		// ArtifactSelect2x1Item takes.
		data = (ArtifactListItemData) dataObj;
        SetDataImpl(data.Artifact, data.IsChecked,data.targetHeroID);
	}

    public void SetDataImpl(PBViewHeroArtifact artifact, bool check,long targetHeroID)
	{
		this.artifact = artifact;

        // IconView must carry a LotteryItem; the icon is drawn from the artifact's gid and level.
        IconView.GetComponent<LotteryItem>().RefreshItemByGid(artifact.gid, artifact.level);


		if (EXPLabel != null)
		{
			EXPLabel.text = "EXP: " + artifact.GetAbsorbTotalXP();
		}
		
		if(SelectObj != null)
		{
			// The mark follows the shared container, not data.IsChecked, so it stays right when
			// the selection changes after the row was built.
			if(SelectionContainer.IsArtifactSelected(artifact.id))
			{
				SelectObj.SetActive(true);
			}
			else
			{
				SelectObj.SetActive(false);
			}
		}

		if(ArtifactIndicatorObj != null)
		{
			ArtifactIndicatorObj.SetActive(artifact.GetConfType() != (int)PBArtifactType.MATERIAL);
		}

		if (RightButtonLabel != null)
		{
			// The mode comes from the open frames. An active artifact frame decides it; otherwise
			// any existing material frame forces enhance mode. If neither applies, the value from
			// the previous push is kept.
			ArtifactFrame artifactFrame = (ArtifactFrame) App.Game.GUIFrameMgr.GetFrame(GUIFrameType.FRAME_ID_ARTIFACT_FRAME);
			if (artifactFrame != null && App.Game.GUIFrameMgr.IsActive(GUIFrameType.FRAME_ID_ARTIFACT_FRAME))
			{
				isEnhanceMode = artifactFrame.IsEnhanceMode;
			}
			else
			{
                ArtifactMaterialFrame artifactMaterialFrame = (ArtifactMaterialFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameType.FRAME_ID_ARTIFACT_MATERIAL_FRAME);
				if (artifactMaterialFrame != null)
				{
					isEnhanceMode = true;
				}
			}

			// isEnhanceMode: button text : "enhance"(强化)
			if (isEnhanceMode)
			{
				RightButtonLabel.text = MultilanguageMgr.GetMutiText("text_325");
			}
			else // !isEnhanceMode: button text : "wear"(装备)
			{
                // In wear mode the hero to equip defaults to the artifact frame's target hero.
                if (artifactFrame != null)
                    this.targetHeroID = artifactFrame.TargetHeroID;
				RightButtonLabel.text = MultilanguageMgr.GetMutiText("text_349");
			}
		}
        // A non-zero id from the pushed data overrides the frame's target; rows built by
        // ArtifactListController pass 0 and keep it.
        if (targetHeroID != 0)
            this.targetHeroID = targetHeroID;
		// Only NORMAL artifacts get the enhance/wear button.
		if (RightButtonObj != null)
			RightButtonObj.SetActive(artifact.GetConfType() == (int) PBArtifactType.NORMAL);

		if (WearerLabel != null)
        {
            WearerLabel.text = GetWearerString(artifact.heroId);
            // Hidden when GetWearerString found no hero.
            WearerLabel.gameObject.SetActive((WearerLabel.text.Length>0));
        }

		int passiveSkillGid = artifact.GetConfPassiveSkillGid();
		// A gid of 0 means the artifact has no passive skill.
		if (passiveSkillGid != 0)
		{
			PassiveSkillLabel.text = artifact.GetConfPassiveSkillTitleString();
		}
		else {
			PassiveSkillLabel.text = string.Empty;
		}

		List<PBArtifactAttrConf> attrList = artifact.GetConfArtifactAttr();
		// Fills at most as many labels as exist. For example, 3 labels and 2 attributes write
		// labels 0 and 1 as name plus "+" plus extra. An attribute with no config is logged and
		// skipped, and that label's text is left unchanged.
		for(int i = 0; i < Mathf.Min(AttrNameLabels.Length, attrList.Count); i++)
		{
			PBArtifactAttrConf attrConf = attrList[i];
			PBAttributeConf descConf = App.Game.ConfigureMgr.GetAttributeConf(attrConf.attrType);
			if (descConf == null) {
				Logger.LogYellow("attrconf : " + attrConf.attrType + " is null. ");
				continue;
			}


			string descString = descConf.GetText();
			if (descString == null || descString.Length == 0)
			{
				descString = string.Empty;
				Logger.Log("Warning: empty attribute name. Type GID: " + attrConf.attrType);
			}
			AttrNameLabels[i].text = descString + "+" + attrConf.extra;
		}
		// Blanks the labels past the attribute count, so label 2 in the example above is cleared.
		for(int i = attrList.Count; i < AttrNameLabels.Length; i++)
		{
			AttrNameLabels[i].text = string.Empty;
		}



		// Asks any component on the object to redraw; DontRequireReceiver avoids an error when no
		// component handles MarkAsChanged.
		gameObject.SendMessage("MarkAsChanged", SendMessageOptions.DontRequireReceiver);

		needsConfirmQuality = false;

		// 推荐
		if(null!=RecommendObject)
		{
			RecommendObject.SetActive(false);

			// The badge shows when the hero in HeroInformationFrame lists this artifact's gid
			// among its recommended artifacts. Find returns 0 when nothing matches, so any
			// non-zero result counts as recommended.
			if(HeroInformationFrame.Hero!=null)
			{
				HeroInformationFrame.Hero.GetConf().recommendArt.ForEach(id=>
				{
					Debug.Log("---> id :"+id);
				});

				var find=HeroInformationFrame.Hero.GetConf().recommendArt.Find(art=>
				{
					return artifact.gid==art;
				});

				if(0!=find)
				{
					RecommendObject.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Dispatches by the mode cached in the last SetDataImpl.
	/// </summary>
	public void OnRightBtn()
	{
		if (isEnhanceMode)
			OnEnhanceBtn();
		else
			OnWearBtn();
	}

	public void OnWearBtn()
	{
		Logger.Log("Send PBEquipHeroMessage, ID: " + artifact.id + ", position: " + EquipArtifactPosition + ", hero ID: " + targetHeroID);
        // The wear and info frames close right after sending, without waiting for the server
        // reply.
        Http_HeroManagemnet_Sender.SendPBEquipHeroMessage(artifact.id, EquipArtifactPosition, targetHeroID);

		App.Game.GUIFrameMgr.DeActive(GUIFrameType.FRAME_ID_ARTIFACT_WEAR_FRAME);
		App.Game.GUIFrameMgr.DeActive(GUIFrameType.FRAME_ID_ARTIFACT_INFO_FRAME);
	}

	void OnEnhanceBtn()
	{
		if (artifact != null)
		{
			Logger.Log("Artifact w/ ID: " + artifact.gid +" is clicked."); 
			// Artifacts at their highest level get a toast instead of the enhance frame.
			if(!artifact.IsHighestLevel())
			{
                ArtifactEnhanceFrame frame = (ArtifactEnhanceFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameType.FRAME_ID_ARTIFACT_ENHANCE_FRAME);
				// Artifact is set before Active so the frame has it when it opens.
				frame.Artifact = artifact;
				App.Game.GUIFrameMgr.Active(GUIFrameType.FRAME_ID_ARTIFACT_ENHANCE_FRAME);
			}else
			{
				UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_209"));
			}
		}
	}

	/// <summary>
	/// Toggles this artifact in the shared selection container, then syncs the mark with the
	/// container.
	/// </summary>
	public void OnItemSelect()
	{
		if (artifact == null)
		{
			Logger.LogWarning("Null artifact of artifact list item.");
			return;
		}

		if (SelectionContainer == null)
		{
			Logger.LogWarning("Missing selection container binding to triggered artifact list item.");
			return;
		}

		// Input selection logics are not bonded to UI here.
		if (SelectionContainer.IsArtifactSelected(artifact.id))
		{
			// Deselecting always succeeds and clears the row flag.
			data.IsChecked = false;
			SelectionContainer.RemoveSelectedEntry(artifact.id);
		}
		else // Not selected and the item will be turned on.
		{
			// A full container (six entries) blocks adding and shows the limit in a message box.
			if (SelectionContainer.IsFull())
			{
				UICommon.ShowMessageBox(string.Format(MultilanguageMgr.GetMutiText("text_1691"), EnhanceInputSelectionContainter.MaxSelectionCount));
			}
			else if(artifact.GetConfQuality() >= AbsorbQualityWarningLevel && needsConfirmQuality)
			{
                // High-quality artifacts open a confirm dialog; the entry is added only from the
                // dialog callback when the player confirms.
                App.Game.GUIFrameMgr.Active(GUIFrameType.FRAME_ID_COMMON_DIALOG);
                CommonDialogFrame.Instance.ShowText = MultilanguageMgr.GetMutiText("text_328");
                CommonDialogFrame.Instance.NormalShow = true;
                CommonDialogFrame.Instance.OnDialogConfirm += delegate(bool confirm)
                {
					if(confirm) // 确认
					{
						SelectionContainer.AddSelectedEntry(artifact.id);
					}
				};
			}
			else
			{
				data.IsChecked = true;
				SelectionContainer.AddSelectedEntry(artifact.id);
			}
		}

		// Re-reads the container rather than data.IsChecked, so the mark reflects whichever branch
		// above ran.
		if(SelectObj != null)
		{
			if(SelectionContainer.IsArtifactSelected(artifact.id))
			{
				SelectObj.SetActive(true);
			}
			else
			{
				SelectObj.SetActive(false);
			}
		}
	}

	public void OnItemIconClick()
	{
		// NORMAL opens the info frame, MATERIAL the material info frame, and INGOT the item
		// interaction frame; any other type does nothing.
		switch (artifact.GetConfType())
		{
		case (int) PBArtifactType.NORMAL:
            ArtifactInfoFrame frame = (ArtifactInfoFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameType.FRAME_ID_ARTIFACT_INFO_FRAME);
			frame.Artifact = artifact;
			frame.IsRichMode = false;
			frame.IsPreview = false;
			App.Game.GUIFrameMgr.Active(GUIFrameType.FRAME_ID_ARTIFACT_INFO_FRAME);
			break;
		case (int)PBArtifactType.MATERIAL:
			ArtifactMaterialInfoFrame.ShowFrame(artifact, true);
			break;
		case (int) PBArtifactType.INGOT:
			ItemInteractionUIFrame.Instance.ShowItemInteractionUIFrame(artifact.gid, BagModel.BagMode.TRAINNING, true);
			break;
		}
	}
}
