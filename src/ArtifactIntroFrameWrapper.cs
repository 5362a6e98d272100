/*
 * Fills a compact artifact intro panel from a hero artifact view: the icon at the artifact's
 * level, the passive skill description, the hero compose effects the artifact belongs to, and its
 * attribute bonuses. Awake copies the widget references from a data component on the same object
 * before any of this runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.UnityEx;
using config;
using LittleEmpire2.Base.Util.Extension;
using view;
using App = LittleEmpire2.App;

public class ArtifactIntroFrameWrapper : MonoBehaviour
{
    public GameObject IconObj;
    public UILabel SkillDescLabel;
    public UIGrid ComposeGrid;
    public GameObject ComposeItem;
    public GameObject NoCompse;
    public UILabel[] EffectLabels;


    /// <summary>
    /// Every call rebuilds the compose list from config. NoCompse is shown only when that list is
    /// empty, and the grid is repositioned in both cases.
    /// </summary>
    private void RefreshUI(view.PBViewHeroArtifact view)
    {
        IconObj.GetComponent<LotteryItem>().RefreshItemByGid(view.gid,view.level,0,-1);
        SkillDescLabel.text = view.GetConfPassiveSkillInfoString(-3);
        ComposeGrid.gameObject.RemoveAllChildren();
        List<config.PBHeroArtifactConf> heroArtifactConfs = App.Game.ConfigureMgr.QueryHeroArtifactConfByArtifact(view.gid);
        if (heroArtifactConfs.Count > 0)
        {
            foreach (config.PBHeroArtifactConf heroArtifactConf in heroArtifactConfs)
            {
                // AddChild clones the ComposeItem template under the grid, so the template itself
                // stays untouched.
                GameObject go = NGUITools.AddChild(ComposeGrid.gameObject, ComposeItem);
                go.SetActive(true);
                go.GetComponent<ArtifactComposeEffectItem>().SetData(heroArtifactConf);
            }
            NoCompse.SetActive(false);
        }
        else
        { 
            NoCompse.SetActive(true);
        }
        ComposeGrid.repositionNow = true;

        List<config.PBArtifactAttrConf> artifactAttr = view.GetConfArtifactAttr();
        // Fills min(labels, attributes) slots. A missing attribute config leaves its slot
        // unchanged, and when attributes outnumber labels the extra ones are dropped.
        for (int i = 0; i < Mathf.Min(EffectLabels.Length, artifactAttr.Count); i++)
        {
            config.PBArtifactAttrConf roleEffect = artifactAttr[i];
            config.PBAttributeConf conf = App.Game.ConfigureMgr.GetAttributeConf(roleEffect.attrType);
            if (conf == null)
            {
                Logger.LogYellow("attrconf : " + roleEffect.attrType + " is null. ");
            }else
            {
                String currentEffectName = MultilanguageMgr.GetMutiText(conf.nameId);
                EffectLabels[i].text = currentEffectName;
                String subEffectName = currentEffectName;
                EffectLabels[i].gameObject.SetActive(true);
                EffectLabels[i].text = subEffectName + " +" + roleEffect.extra;
            }
        }
        // Clears and hides every slot from the attribute count onward; for example, 4 labels and 1
        // attribute hide slots 1 to 3.
        for (int i = artifactAttr.Count; i < EffectLabels.Length; i++)
        {
            EffectLabels[i].text = string.Empty;
            EffectLabels[i].gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// When the data component exists, its enabled flag and references replace this component's
    /// fields.
    /// </summary>
    private void Awake()
    {
        XDataArtifactIntroFrameWrapper data = GetComponent<XDataArtifactIntroFrameWrapper>();
        if (data != null)
        {
            enabled = data.enabled;
            IconObj = data.IconObj;
            SkillDescLabel = data.SkillDescLabel;
            ComposeGrid = data.ComposeGrid;
            ComposeItem = data.ComposeItem;
            NoCompse = data.NoCompse;
            EffectLabels = data.EffectLabels;
        }
    }
}
