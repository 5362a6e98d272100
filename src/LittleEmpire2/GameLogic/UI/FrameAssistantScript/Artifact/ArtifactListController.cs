/*
 * Builds the data for an infinite artifact list. RefreshData filters the user's artifacts by
 * quality range, type switches, equipped state, the artifact frame's target hero and the selection
 * container's blocked ids. It then sorts them and wraps each in ArtifactListItemData, either one
 * per row or grouped into fixed-width row arrays. The populator is fed in Update, so several
 * refreshes in one frame cost one rebuild. Refreshes come from OnEnable and from the user data's
 * ArtifactChange event, which is subscribed in Start and removed in OnDestroy.
 */
using UnityEngine;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.DataSystem;
using System.Collections;
using view;
using LittleEmpire2.GameLogic.Conf;
using config;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using System.Linq;
using System.Collections.Generic;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.FrameScript;

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Artifact
{
    public class ArtifactListController : MonoBehaviour
	{
		public bool ShowAdvanced = false;
		public bool ShowBasic = false;
		public bool ShowIngot = false;

		public GameObject ListItemObj;
		/// <summary>
		/// Inclusive quality range applied in RefreshData.
		/// </summary>
		public int QualityLowBound = 0;
		public int QualityHighBound;

		public EnhanceInputSelectionContainter selectionContainer = null;
		public bool HideEquipped = false;
		public SortModeEnum SortMode = SortModeEnum.SortModeUp;
		/// <summary>
		/// A value of 1 gives one ArtifactListItemData per row; larger values give arrays of that
		/// width, which the row item, such as ArtifactSelect2x1Item, must be able to hold.
		/// </summary>
		public int ColumnCount = 1;

		private List<PBViewHeroArtifact> artifacts;
		bool needsRefreshData = false;

		void Awake()
		{
			XDataArtifactListController XDataComp = GetComponent<XDataArtifactListController>();
			if (XDataComp != null)
			{
				this.enabled = XDataComp.enabled;
				this.ShowAdvanced = XDataComp.ShowAdvanced;
				this.ShowBasic = XDataComp.ShowBasic;
				this.ShowIngot = XDataComp.ShowIngot;
				this.ListItemObj = XDataComp.ListItemObj;
				this.QualityLowBound = XDataComp.QualityLowBound;
				this.QualityHighBound = XDataComp.QualityHighBound;
				if (XDataComp.selectionContainer != null)
				{
					this.selectionContainer = XDataComp.selectionContainer.gameObject.GetComponent<EnhanceInputSelectionContainter>();
					if (this.selectionContainer == null)
					{
						this.selectionContainer = XDataComp.selectionContainer.gameObject.AddComponent<EnhanceInputSelectionContainter>();
					}
				}
				this.HideEquipped = XDataComp.HideEquipped;
				this.SortMode = XDataComp.SortMode;
				this.ColumnCount = XDataComp.ColumnCount;
			}

			// Fetched in Awake, which runs before the first OnEnable refresh.
			listPopulator = GetComponent<InfiniteListPopulator>();
		}


		void OnEnable()
		{
			Logger.Log("ArtifactListContrtoller.OnEnable() invoked.");
			RefreshData();
		}


		DataSysUser userData;
		void Start()
		{
			userData = App.Game.DataSysMgr.DataSysUser;
			// Start runs after the first OnEnable, so the event is subscribed only after the
			// initial refresh.
			userData.ArtifactChange += OnDataChange;
		}


		void OnDataChange(DataSysUser userData)
		{
			// Inactive lists skip the event; OnEnable refreshes them when they are shown again.
			if(gameObject.activeInHierarchy)
				RefreshData();
		}

		void OnDestroy()
		{
			if (userData != null)
				userData.ArtifactChange -= OnDataChange;
		}


		InfiniteListPopulator listPopulator = null;
		ArrayList dataArray = null;



		void Update()
		{
			if (needsRefreshData)
			{
				// InitTableView runs once per dirty frame, using the array RefreshData built last.
				if(listPopulator != null && dataArray != null)
					listPopulator.InitTableView(dataArray);

				needsRefreshData = false;
			}
		}

		public void RefreshData()
		{
            ArtifactFrame frame = (ArtifactFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameType.FRAME_ID_ARTIFACT_FRAME);
			// Without an artifact frame no hero is blocked, and targetHeroID stays -1.
			bool blockTargetHeroWearEquip = false;
            long targetHeroID = -1;
			if (frame != null)
			{
				blockTargetHeroWearEquip = frame.BlockTargetHeroWearEquip;
				targetHeroID = frame.TargetHeroID;
				Logger.Log("Block equip worn ID: "+targetHeroID);
			}

			DataSysUser userData = App.Game.DataSysMgr.DataSysUser;
			artifacts = userData.ViewUser.artifacts;
			
			var matched = artifacts.Where((artifact) => {
                // An artifact must pass every clause. Its type is shown only if that type's switch
                // is on. Equipped ones (heroId not 0) drop out when HideEquipped is set. Ones worn
                // by the target hero drop out when the frame asks. Blocked ids drop out when a
                // container is set.
                return artifact.GetConfQuality() >= QualityLowBound && artifact.GetConfQuality() <= QualityHighBound
					&& ( (ShowAdvanced && artifact.GetConfType() == 3) 		// ShowAdvanced
						|| (ShowBasic && artifact.GetConfType() == 2) 		// ShowBasic
					    || (ShowIngot && artifact.GetConfType() == 1) ) 	// ShowIngot
					&&(!HideEquipped || artifact.heroId == 0)
					&&(!blockTargetHeroWearEquip || artifact.heroId == 0 || artifact.heroId != targetHeroID)
					&&(selectionContainer != null ? !selectionContainer.BlockIDs.Contains(artifact.id) : true);
			});

            List<PBViewHeroArtifact> ret = matched.ToList();

			// Both modes compare by type, then quality, then level, then gid; the CompareChain
			// constructor flag differs between the modes.
			if (SortMode == SortModeEnum.SortModeUp) {
				ret.Sort (
					(new CompareChain<PBViewHeroArtifact> (true))
						.Add ((PBViewHeroArtifact artifact) => artifact.GetConfType (), false)
						.Add ((PBViewHeroArtifact artifact) => artifact.GetConfQuality (), false)
						.Add ((PBViewHeroArtifact artifact) => artifact.level, false)
						.Add ((PBViewHeroArtifact artifact) => artifact.gid, false));
			} else {
				// As its first key, this mode maps type 1 to 0 and every other type to 1.
				ret.Sort (
				(new CompareChain<PBViewHeroArtifact> (false))
					.Add((PBViewHeroArtifact artifact) => artifact.GetConfType()==1? 0 : 1, false)
					.Add((PBViewHeroArtifact artifact) => artifact.GetConfQuality(), false)
					.Add ((PBViewHeroArtifact artifact) => artifact.level, false)
					.Add((PBViewHeroArtifact Artifact) => Artifact.gid, false));
			}

			// Generate data.
			Logger.Log("Get "+ret.Count+" artifact(s).");
			dataArray = new ArrayList();
			if (ColumnCount == 1)
			{
				// Each item's IsChecked is taken from the container at build time; with no
				// container, items are unchecked.
				ret.ForEach (e => 
					dataArray.Add (ArtifactListItem.ArtifactListItemData.Make (
						e, selectionContainer != null? selectionContainer.IsArtifactSelected(e.id) : false)
					)
				);
			}
			else
			{
				// Rows round up: 7 artifacts with 3 columns give 7/3 = 2 plus 1 = 3 rows, the last
				// being [7th, null, null].
				int totalRow = ret.Count / ColumnCount + (ret.Count%ColumnCount == 0? 0 : 1);
				for(int i = 0; i < totalRow; i++)
				{
					ArtifactListItem.ArtifactListItemData[] rowData = new ArtifactListItem.ArtifactListItemData[ColumnCount];
					for(int j = 0; j < ColumnCount; j++)
					{
						int index = i * ColumnCount + j;
						if (index < ret.Count)
						{
							rowData[j] = ArtifactListItem.ArtifactListItemData.Make(
								ret[index],
								selectionContainer != null? selectionContainer.IsArtifactSelected(ret[index].id) : false
								);
						}
						else
						{
							rowData[j] = null;
						}
					}
					dataArray.Add(rowData);
				}
			}

			// The list itself is rebuilt on the next Update.
			needsRefreshData = true;
		}
	}
}
