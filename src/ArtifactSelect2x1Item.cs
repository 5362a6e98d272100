/*
 * Shows one grid row of up to three ArtifactListItem cells, cloned in Awake from the Item
 * template. PushData stores the row array and marks it dirty; the next Update fills the cells and
 * repositions the grid.
 */
using UnityEngine;
using LittleEmpire2.UnityEx;

[RequireComponent(typeof(UIGrid))]
public class ArtifactSelect2x1Item : MonoBehaviour
{
	private const int ColumnNum = 3;

	public ArtifactListItem Item;

	UIGrid grid;
	ArtifactListItem[] itemSet;

	ArtifactListItem.ArtifactListItemData[] dataSet;

	void Awake()
	{
		XDataArtifactSelect2x1Item XDataComp = GetComponent<XDataArtifactSelect2x1Item>();
		if (XDataComp != null)
		{
			this.enabled = XDataComp.enabled;
			if (XDataComp.Item != null)
			{
				this.Item = XDataComp.Item.gameObject.GetComponent<ArtifactListItem>();
				if (this.Item == null)
				{
					this.Item = XDataComp.Item.gameObject.AddComponent<ArtifactListItem>();
				}
			}
		}
		grid = GetComponent<UIGrid>();
		// Any existing children are cleared before the three cells are cloned.
		grid.gameObject.RemoveAllChildren();
		
		itemSet = new ArtifactListItem[ColumnNum];
		for(int i = 0; i < itemSet.Length; i++)
		{
			itemSet[i] = NGUITools.AddChild(grid.gameObject, Item.gameObject).GetComponent<ArtifactListItem>();
		}

		// Data pushed before Awake is drawn on the first Update.
		needsRefreshUI = dataSet != null; // Refresh only if necessary.
	}
	
	bool needsRefreshUI;
	void Update()
	{
		if(needsRefreshUI)
		{
			RefreshUI();
			needsRefreshUI = false;
			grid.repositionNow = true;
		}
	}

	void RefreshUI()
	{
		int count = 0;
		// Stops at the first null slot, so a row [a, b, null] shows two cells and hides the third.
		// Non-null entries must come first and number at most three.
		for(int i = 0; i < dataSet.Length && dataSet[i] != null; i++)
		{
			itemSet[i].gameObject.SetActive(true);
			itemSet[i].PushData(dataSet[i]);
			count++;
		}
		for(int i = count; i < itemSet.Length; i++)
		{
			itemSet[i].gameObject.SetActive(false);
		}
	}

	public void PushData(object dataObj)
	{
		dataSet = (ArtifactListItem.ArtifactListItemData[]) dataObj;
		needsRefreshUI = true;
	}
}
