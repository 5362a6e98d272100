/*
 * Keeps the shared list of artifacts picked as enhancement input, capped at six, plus a list of
 * ids that artifact lists must not show. List cells add and remove entries through it and read
 * IsArtifactSelected to draw their marks. Changes that alter the list refresh the count label and
 * the total absorb EXP label.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.Base.InfiniteList;
using view;
using LittleEmpire2.GameLogic.UI.ArtifactScript;
using LittleEmpire2.GameLogic.UI.UITools;
using System.Text;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using System.Linq;
using LittleEmpire2.GameLogic.UI;

public class EnhanceInputSelectionContainter: MonoBehaviour
{
	public struct SelectedEntry
	{
		public long ArtifactId;

        public SelectedEntry(long artId)
        {
            ArtifactId = artId;
        }
	}

	public const int MaxSelectionCount = 6;

	// -> bind outlet
	public UILabel SelectedCountLabel;
	public UILabel GainExpLabel;
	// <- end bind outlet

	private List<SelectedEntry> selectedIDs = new List<SelectedEntry>();
	public List<SelectedEntry> SelectedIDs
	{
		get
		{
			return selectedIDs;
		}
	}
	
	/// <summary>
	/// Read by ArtifactListController to exclude these ids from the lists it builds.
	/// </summary>
	private List<long> blockIDs = new List<long>();
	public List<long> BlockIDs
	{
		get
		{
			return blockIDs;
		}
	}
	
	
	void Awake()
	{
		XDataEnhanceInputSelectionContainter XDataComp = GetComponent<XDataEnhanceInputSelectionContainter>();
		if (XDataComp != null)
		{
			this.enabled = XDataComp.enabled;
			this.SelectedCountLabel = XDataComp.SelectedCountLabel;
			this.GainExpLabel = XDataComp.GainExpLabel;
		}
	}
	
	void Start()
	{
		RefreshUI();
	}
	
	public bool IsFull()
	{
		return selectedIDs.Count >= MaxSelectionCount;
	}

	public bool AddSelectedEntry(long id)
		
	{
        return AddSelectedEntry(new SelectedEntry(id));

	}
	
	/// <summary>
	/// Returns false and changes nothing when six entries are held. Duplicates are not checked
	/// here, so callers test IsArtifactSelected first.
	/// </summary>
	public bool AddSelectedEntry(SelectedEntry entry)
	{
		bool flag = IsFull ();
		if (!flag) {
			selectedIDs.Add (entry);
			RefreshUI ();
		}
		return !flag;
	}
	
	public void RemoveSelectedEntry(long id)
	{
		// Removes only the first entry with the id, and redraws only if one was found.
		int index = selectedIDs.FindIndex(
			(SelectedEntry e) => {
                return e.ArtifactId == id;
		} );
		if(index != -1)
		{
			selectedIDs.RemoveAt(index);
			RefreshUI();
		}
	}
	
	public void RemoveSelectedEntry(SelectedEntry entry)
	{
		// Matches by the struct's field value and redraws even when nothing was removed.
		selectedIDs.Remove(entry);
		RefreshUI();
	}
	
	public void RemoveAllSelectedEntry()
	{
		selectedIDs.Clear();
		RefreshUI();
	}
	
	public bool IsArtifactSelected(long id)
	{
		int index = selectedIDs.FindIndex(
			(SelectedEntry e) => {
				return e.ArtifactId == id;
			} );
		
		return index != -1;
	}
	
	/// <summary>
	/// Looks the id up in the user's artifacts; an id the user no longer owns adds 0 XP.
	/// </summary>
	private static int QueryItemAbsorbXP(long id)
	{
		int xp = 0;
		
		DataSysUser userData = (DataSysUser) App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SELFUSER);
		PBViewHeroArtifact absorbArtifact = userData.GetArtifactByID(id);
		if (absorbArtifact != null)
		{
			xp = absorbArtifact.GetAbsorbTotalXP();
		}
		
		return xp;
	}
	
	private void RefreshUI()
	{
		if (SelectedCountLabel != null)
		{
			SelectedCountLabel.text = string.Format(MultilanguageMgr.GetMutiText("text_1668"), selectedIDs.Count);
		}
		
		if (GainExpLabel != null)
		{
			// Sums the absorb XP of all entries; for example, entries worth 100 and 250 show 350.
			GainExpLabel.text = MultilanguageMgr.GetMutiText("text_335") + ": " + selectedIDs.Sum(e => QueryItemAbsorbXP(e.ArtifactId));
		}
	}
	
	public override string ToString()
	{
		StringBuilder sb = new StringBuilder("EnhanceInputSelectionContainter: ");
		
		SelectedIDs.ForEach(id => {
			sb.Append(id + " ");
		});
		
		return sb.ToString();
	}
}
