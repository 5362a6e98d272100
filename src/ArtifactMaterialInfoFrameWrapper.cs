/*
 * Shows an artifact used as a material: the icon, background, frame and name are derived from its
 * global type, the description comes from config, and a grid lists the artifacts from its make-up
 * list. SetData stores the artifact and redraws at once. SetShowQuantity only stores a flag that
 * the next RefreshUI reads, so it must be called before SetData to change what is shown. Only the
 * count label's visibility is set here, never its text.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem.Core;
using LittleEmpire2.GameLogic;
using config;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.UnityEx;
using view;

public class ArtifactMaterialInfoFrameWrapper : MonoBehaviour
{
    public ItemIcon Icon;
    public ItemBackground IconBg;
    public ItemFrame IconFrame;
    public UILabel NameLabel;
    public UILabel CountLabel;
    public UILabel DescriptionLabel;
    public ArtifactIconNameItem Item;
    public UIGrid Grid;

    /// <summary>
    /// RefreshUI dereferences this, so SetData must receive a non-null artifact.
    /// </summary>
    private view.PBViewHeroArtifact artifact;


    /// <summary>
    /// 是否显神器数量标签
    /// </summary>
    private bool showQuantity;

    /// <summary>
    /// 设置是否显示数量标签
    /// </summary>
    /// <param name="showQuantity"></param>
    public void SetShowQuantity(bool showQuantity)
    {
        this.showQuantity = showQuantity;
    }

    public void SetData(view.PBViewHeroArtifact artifact)
    {
        this.artifact = artifact;
        RefreshUI();
    }

    private void RefreshUI()
    {
        // The same gid, cast to a global type, drives the icon, background, frame and name.
        GlobalType type = (GlobalType)artifact.gid;

        Icon.SetIconType(type, 0);
        IconBg.SetItemType(type, false);
        IconFrame.SetItemType(type, false);

        NameLabel.text = type.GetName(0);
        DescriptionLabel.text = MultilanguageMgr.GetMutiText(artifact.GetConfInfo());

        //数量显示判断
        if (showQuantity)
            CountLabel.gameObject.SetActive(true);
        else
            CountLabel.gameObject.SetActive(false);

        // Clearing first keeps repeated SetData calls from stacking old entries.
        Grid.gameObject.RemoveAllChildren();

        // Adds one grid entry per id in list order. Duplicate ids give duplicate entries, and an
        // empty list leaves the grid empty.
        List<int> ids = artifact.GetConfMakeUpArtifacts();
        for (int i = 0; i < ids.Count; i++)
        {
            int id = ids[i];
            GameObject go = NGUITools.AddChild(Grid.gameObject, Item.gameObject);
            go.SetActive(true);
            ArtifactIconNameItem bag = go.GetComponent<ArtifactIconNameItem>();
            bag.SetArtifactType((GlobalType)id);
        }
    }

    /// <summary>
    /// For each component-typed field, it takes the component on the referenced object or adds one
    /// if missing. Plain widget references are copied as they are.
    /// </summary>
    private void Awake()
    {
        XDataArtifactMaterialInfoFrameWrapper data = GetComponent<XDataArtifactMaterialInfoFrameWrapper>();
        if (data != null)
        {
            enabled = data.enabled;
            if (data.Icon != null)
            {
                Icon = data.Icon.gameObject.GetComponent<ItemIcon>();
                if (Icon == null)
                    Icon = data.Icon.gameObject.AddComponent<ItemIcon>();
            }
            if (data.IconBg != null)
            {
                IconBg = data.IconBg.gameObject.GetComponent<ItemBackground>();
                if (IconBg == null)
                    IconBg = data.IconBg.gameObject.AddComponent<ItemBackground>();
            }
            if (data.IconFrame != null)
            {
                IconFrame = data.IconFrame.gameObject.GetComponent<ItemFrame>();
                if (IconFrame == null)
                    IconFrame = data.IconFrame.gameObject.AddComponent<ItemFrame>();
            }
            NameLabel = data.NameLabel;
            CountLabel = data.CountLabel;
            DescriptionLabel = data.DescriptionLabel;
            if (data.Item != null)
            {
                Item = data.Item.gameObject.GetComponent<ArtifactIconNameItem>();
                if (Item == null)
                    Item = data.Item.gameObject.AddComponent<ArtifactIconNameItem>();
            }
            Grid = data.Grid;
        }
    }
}
