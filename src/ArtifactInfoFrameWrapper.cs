/*
 * Shows one artifact's icon, name, level, passive skill, attribute bonuses, info text and the hero
 * compose effects it belongs to, and routes the buttons to enhance, unload, change-artifact or
 * compose actions. SetData only stores the artifact and raises a flag, so the rebuild happens in
 * the next Update through RefreshUI, and several SetData calls in one frame cost a single rebuild.
 * Start subscribes to the user's ArtifactChange event and OnDestroy unsubscribes. SetRichMode and
 * SetPreview choose the button layout. SetRichMode clears the preview flag, so SetPreview has to
 * be called after it.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Core;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic;
using LittleEmpire2.UnityEx;
using UnityEngine;
using view;
using config;
using LotteryType = config.PBLotteryType;
using App = LittleEmpire2.App;

public class ArtifactInfoFrameWrapper : MonoBehaviour
{
    public UILabel TitleLabel;
    public UILabel LevelLabel;
    public UILabel[] EffectLabels;
    public UISprite[] EffectIcons;
    public UILabel PassiveDescLabel;
    public UILabel InfoLabel;
    public GameObject LeftRightButtonObjs;
    public UIButton MiddleButton;
    public UIButton RightButton;
    public UILabel MiddleButtonLabel;
    public UILabel RightButtonLabel;
    public LotteryItem IconView;
    public GameObject AttriObj;
    public UILabel ComposeEffectLabel;
    public UILabel NoComposeEffectLabel;
    public UIGrid ComposeGrid;
    public ArtifactComposeEffectItem EffectItem;

    /// <summary>
    /// The artifact on show. While it is null, RefreshUI leaves every widget as it is and only
    /// clears the refresh flag.
    /// </summary>
    private view.PBViewHeroArtifact artifact;

    /// <summary>
    /// Set by SetData, cleared at the end of RefreshUI, and polled every frame in Update.
    /// </summary>
    private bool needsRefreshUI;
    private bool isPreview;
    /// <summary>
    /// In rich mode the artifact is treated as worn by targetHeroID: the middle button unloads it
    /// and the left/right button group is shown.
    /// </summary>
    private bool isRichMode;
    private bool hideComposeGuide;
    /// <summary>
    /// Zero means no hero. OnDataChange then falls back to a gid lookup, and OnUnloadButton sends
    /// nothing.
    /// </summary>
    private long targetHeroID;
    private DataSysUser userData;

    // Use this for initialization
    void Start()
    {
        // The right button label is set only here. SetRichMode and SetPreview never change it.
        RightButtonLabel.text = MultilanguageMgr.GetMutiText("text_325");
        userData = (DataSysUser)App.Game.DataSysMgr.GetDataSys((int)SysId.USER);
        // The handler stays attached until OnDestroy. The null check there covers an object
        // destroyed before Start ran.
        userData.ArtifactChange += OnDataChange;
    }

    void OnDestroy()
    {
        if (userData != null)
            userData.ArtifactChange -= OnDataChange;
    }

    // Update is called once per frame
    void Update()
    {
        if (needsRefreshUI)
            RefreshUI();
    }

    /// <summary>
    /// Ignored while the object is inactive in the hierarchy, so a hidden frame keeps its old
    /// artifact. In rich mode the artifact is fetched again through the hero's artifactId, which
    /// follows a swap on that hero. A hero with artifactId 0 leaves the current data as it is.
    /// Otherwise the artifact is matched by gid in the user's list. If nothing matches, Find
    /// returns null and the next RefreshUI draws nothing.
    /// </summary>
    void OnDataChange(DataSysUser userData)
    {
        if (gameObject.activeInHierarchy)
        {
            if (isRichMode && targetHeroID != 0)
            {
                DataSysWarrior warriorData = (DataSysWarrior)App.Game.DataSysMgr.GetDataSys((int)LotteryType.WARRIOR);
                view.PBViewHero heroView = warriorData.GetHero(targetHeroID);
                if (heroView != null && heroView.artifactId != 0)
                {
                    view.PBViewHeroArtifact update = userData.GetArtifactByID(heroView.artifactId);
                    SetData(update);
                }
            }
            else if (artifact != null)
            {
                view.PBViewHeroArtifact update = userData.ViewUser.artifacts.Find(e => e.gid == artifact.gid);
                SetData(update);
            }
            // Re-applied on every change to restore the button layout. This also clears preview
            // mode and re-enables both buttons.
            SetRichMode(isRichMode);
        }
    }

    /// <summary>
    /// Both modes show the middle button and differ only in its label and in whether the left/right
    /// group is visible. Clearing isPreview makes OnMiddleButton stop routing to compose.
    /// </summary>
    public void SetRichMode(bool isRichMode)
    {
        this.isRichMode = isRichMode;
        isPreview = false;
        MiddleButton.isEnabled = RightButton.isEnabled = true;

        if (isRichMode)
        {
            LeftRightButtonObjs.SetActive(true);
            MiddleButton.gameObject.SetActive(true);
            MiddleButtonLabel.text = MultilanguageMgr.GetMutiText("text_216");
        }
        else
        {
            LeftRightButtonObjs.SetActive(false);
            MiddleButton.gameObject.SetActive(true);
            MiddleButtonLabel.text = MultilanguageMgr.GetMutiText("text_325");
        }
    }

    /// <summary>
    /// Passing false only stores the flag and leaves the buttons untouched. Passing true hides the
    /// left/right group and the right button. The middle button then shows the compose action only
    /// if the synthesis frame is not already active and the compose guide is not hidden, so the
    /// synthesis frame cannot be opened again from inside itself.
    /// </summary>
    public void SetPreview(bool isPreview)
    {
        this.isPreview = isPreview;

        if (isPreview)
        {
            LeftRightButtonObjs.SetActive(false);
            RightButton.gameObject.SetActive(false);

            //突破那个界面还可以显示部分按钮
            if (!App.Game.GUIFrameMgr.IsActive((int)FrameId.ARTIFACT_SYNTHESIS_FRAME) && !hideComposeGuide)
            {
                MiddleButton.gameObject.SetActive(true);
                MiddleButtonLabel.text = MultilanguageMgr.GetMutiText("text_912");
            }
            else MiddleButton.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The flag is read only inside SetPreview, so it must be set before SetPreview(true) to take
    /// effect.
    /// </summary>
    public void HideComposeGuide(bool hideComposeGuide)
    {
        this.hideComposeGuide = hideComposeGuide;
    }

    /// <summary>
    /// Dereferences artifact, so it needs a non-null artifact. The button is disabled once the
    /// artifact is at its top level.
    /// </summary>
    private void SetEnhanceButtonStatusPerLevel(UIButton button)
    {
        button.isEnabled = !artifact.IsHighestLevel();
    }

    public void RefreshUI()
    {
        if (artifact != null)
        {
            IconView.RefreshItemByGid(artifact.gid, artifact.level, 0, -1);
            TitleLabel.text = MultilanguageMgr.GetMutiText(artifact.GetConfNameID());
            TitleLabel.color = artifact.GetConfQualityColor();
            // The level is stored from zero and shown from one; for example, level 2 displays as
            // "Lv.3".
            LevelLabel.text = "Lv." + (artifact.level + 1);

            //屏蔽神器卷轴的特殊属性
            if (((GlobalType)artifact.gid).IsScroll())
                PassiveDescLabel.text = string.Empty;
            else
            {
                // Whether a passive skill title exists decides between showing the skill info and
                // the fallback text.
                string passiveSkillString = artifact.GetConfPassiveSkillTitleString(-3);
                if (passiveSkillString.Length > 0)
                {
                    PassiveDescLabel.text = artifact.GetConfPassiveSkillInfoString(-3);
                }
                else
                {
                    PassiveDescLabel.text = MultilanguageMgr.GetMutiText("text_998");  //none
                }
                List<PBArtifactAttrConf> artifactAttr = artifact.GetConfArtifactAttr();
                // Fills min(labels, attributes) slots; for example, 3 labels and 2 attributes fill
                // slots 0 and 1, and the next loop clears slot 2. If an attribute's config is
                // missing, its slot keeps whatever text and visibility it had before.
                for (int i = 0; i < Mathf.Min(EffectLabels.Length, artifactAttr.Count); i++)
                {
                    config.PBArtifactAttrConf roleEffect = artifactAttr[i];
                    config.PBAttributeConf conf = App.Game.ConfigureMgr.GetAttributeConf(roleEffect.attrType);
                    if (conf == null)
                    {
                        Logger.LogYellow("attrconf : " + roleEffect.attrType + " is null. ");
                    }
                    else
                    {
                        String currentEffectName = MultilanguageMgr.GetMutiText(conf.nameId);
                        EffectLabels[i].text = currentEffectName;
                        String subEffectName = currentEffectName;
                        EffectLabels[i].gameObject.SetActive(true);
                        EffectLabels[i].text = subEffectName + " +" + roleEffect.extra;
                        EffectIcons[i].spriteName = conf.icon;
                    }
                }
                // Hides the slots left over past the attribute count. When there are more
                // attributes than labels, this loop does not run and the extra attributes are not
                // shown.
                for (int i = artifactAttr.Count; i < EffectLabels.Length; i++)
                {
                    EffectLabels[i].text = string.Empty;
                    EffectLabels[i].gameObject.SetActive(false);
                }

            }

            InfoLabel.text = MultilanguageMgr.GetMutiText(artifact.GetConfInfo());

            // Old compose items are destroyed before repopulating, so repeated refreshes do not
            // pile up children.
            ComposeGrid.gameObject.RemoveAllChildren();
            List<config.PBHeroArtifactConf> heroArtifactConfs = App.Game.ConfigureMgr.QueryHeroArtifactConfByArtifact(artifact.gid);
            if (heroArtifactConfs.Count > 0)
            {
                foreach (config.PBHeroArtifactConf heroArtifactConf in heroArtifactConfs)
                {
                    // EffectItem acts as a template: each entry is a clone, activated, parented
                    // under the grid, given a reset local transform, and then filled from one
                    // config.
                    GameObject go = GameObject.Instantiate(EffectItem.gameObject) as GameObject;
                    go.SetActive(true);
                    go.transform.parent = ComposeGrid.transform;
                    go.transform.ResetLocalTRS();
                    go.GetComponent<ArtifactComposeEffectItem>().SetData(heroArtifactConf);
                }
                ComposeEffectLabel.gameObject.SetActive(true);
                NoComposeEffectLabel.gameObject.SetActive(false);
                // The scroll view on the grid's parent is enabled only when there are entries to
                // scroll.
                ComposeGrid.transform.parent.GetComponent<UIScrollView>().enabled = true;
            }
            else
            {
                ComposeEffectLabel.gameObject.SetActive(false);
                NoComposeEffectLabel.gameObject.SetActive(true);
                ComposeGrid.transform.parent.GetComponent<UIScrollView>().enabled = false;
            }
            // repositionNow asks the grid to lay out its children again. ResetPosition then
            // scrolls the view back to its start.
            ComposeGrid.repositionNow = true;
            ComposeGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        }

        // Cleared even when artifact is null, so Update stops calling RefreshUI until the next
        // SetData.
        needsRefreshUI = false;
    }

    public void SetData(view.PBViewHeroArtifact artifact)
    {
        this.artifact = artifact;
        needsRefreshUI = true;
    }

    public void SetTargetHeroID(long targetHeroID)
    {
        this.targetHeroID = targetHeroID;
    }

    /// <summary>
    /// Changing needs more than one owned artifact; otherwise a toast is shown. The wear frame
    /// receives the hero id before it is activated so that it knows which hero to equip.
    /// </summary>
    public void OnChangeButton()
    {
        if (userData.ViewUser.artifacts.Count > 1)
        {
            ArtifactWearFrame artifactWearFrame = (ArtifactWearFrame)App.Game.GUIFrameMgr.GetFrame((int)FrameId.ARTIFACT_WEAR_FRAME);
            artifactWearFrame.TargetHeroID = targetHeroID;
            App.Game.GUIFrameMgr.Active((int)FrameId.ARTIFACT_WEAR_FRAME);
        }
        else
        {
            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_428"), 0);
        }
    }

    /// <summary>
    /// Priority order is preview → compose, then rich mode → unload, otherwise enhance. This
    /// matches the labels set by SetPreview and SetRichMode.
    /// </summary>
    public void OnMiddleButton()
    {
        if (isPreview)
            OnGoToCompose();
        else if (isRichMode)
            OnUnloadButton();
        else
            OnEnhanceButton();
    }

    /// <summary>
    /// The static gid is set before activation so that the synthesis frame can read which artifact
    /// to combine.
    /// </summary>
    void OnGoToCompose()
    {
        ArtifactSynthesisFrameWrapper.currentCombineGid = artifact.gid;
        App.Game.GUIFrameMgr.Active((int)FrameId.ARTIFACT_SYNTHESIS_FRAME);
    }

    /// <summary>
    /// A null artifact, or one at its top level, gives a toast and no navigation. Otherwise the
    /// enhance frame gets the artifact before activation, and the enhance confirm frame is closed.
    /// </summary>
    public void OnEnhanceButton()
    {
        if (artifact == null || artifact.IsHighestLevel())
        {
            UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_209"), 0);
            return;
        }

        ArtifactEnhanceFrame artifactEnhanceFrame = (ArtifactEnhanceFrame)App.Game.GUIFrameMgr.GetFrame((int)FrameId.ARTIFACT_ENHANCE_FRAME);
        artifactEnhanceFrame.Artifact = artifact;
        App.Game.GUIFrameMgr.Active((int)FrameId.ARTIFACT_ENHANCE_FRAME);
        App.Game.GUIFrameMgr.DeActive((int)FrameId.ARTIFACT_ENHANCE_CONFIRM_FRAME, false);
    }

    /// <summary>
    /// Only sends the unequip request and closes the confirm frame. This component's own display
    /// changes only through the ArtifactChange handler.
    /// </summary>
    private void OnUnloadButton()
    {
        if (targetHeroID != 0)
        {
            Logger.Log("Unloading artifact from hero: " + targetHeroID);
            LittleEmpire2.GameLogic.HttpMsgSender.Http_HeroManagemnet_Sender.SendPBUnEquipHeroMessage((int)UnloadEquipmentReason.UnloadEquipmentBySelf, targetHeroID);
            App.Game.GUIFrameMgr.DeActive((int)FrameId.ARTIFACT_ENHANCE_CONFIRM_FRAME, false);
        }
        else
        {
            Logger.Log("Warning: No valid target hero ID specified to unload artifact.");
        }
    }

    public void OnIconClick()
    {

    }

    /// <summary>
    /// For IconView and EffectItem, it takes the component from the referenced object, or adds one
    /// if missing, so the fields always hold the expected types.
    /// </summary>
    private void Awake()
    {
        XDataArtifactInfoFrameWrapper data = GetComponent<XDataArtifactInfoFrameWrapper>();
        if (data != null)
        {
            enabled = data.enabled;
            TitleLabel = data.TitleLabel;
            LevelLabel = data.LevelLabel;
            PassiveDescLabel = data.PassiveDescLabel;
            InfoLabel = data.InfoLabel;
            LeftRightButtonObjs = data.LeftRightButtonObjs;
            MiddleButton = data.MiddleButton;
            RightButton = data.RightButton;
            MiddleButtonLabel = data.MiddleButtonLabel;
            RightButtonLabel = data.RightButtonLabel;
            AttriObj = data.AttriObj;
            if (data.IconView != null)
            {
                IconView = data.IconView.gameObject.GetComponent<LotteryItem>();
                if (IconView == null)
                    IconView = data.IconView.gameObject.AddComponent<LotteryItem>();
            }
            ComposeGrid = data.ComposeGrid;
            if (data.EffectItem != null)
            {
                EffectItem = data.EffectItem.gameObject.GetComponent<ArtifactComposeEffectItem>();
                if (EffectItem == null)
                    EffectItem = data.EffectItem.gameObject.AddComponent<ArtifactComposeEffectItem>();
            }
            EffectLabels = data.EffectLabels;
            EffectIcons = data.EffectIcons;
            ComposeEffectLabel = data.ComposeEffectLabel;
            NoComposeEffectLabel = data.NoComposeEffectLabel;
        }
    }


}
