using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using view;

/// <summary>
/// Wrapper of the level map: one button per level of the frame's mode ("Level" + its id) with its
/// name and the stars won; a locked level takes no press, an open one opens its level screen. Then one button per star
/// chest ("Chest" + instance id + "_" + tier) with the instance's stars against the chest's, which opens its board.
/// </summary>
public class InstanceMapFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject ItemTemplate;
	private readonly List<GameObject> items = new List<GameObject>();

	void InitUI(InstanceMapFrame frame)
	{
		// the old buttons leave the grid at once, so a look-up by path in this frame (the guide's) finds the new ones
		items.ForEach(e => { e.transform.parent = null; Destroy(e); });
		items.Clear();
		DataSysAdventure adventure = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_ADVENTURE) as DataSysAdventure;
		InstanceConfMgr levels = App.Game.ConfigureMgr.InstanceConfMgr;
		foreach (InstanceLevelConfig config in levels.LevelConfigs.FindAll(e => e.IsNormalLevel == (frame.Mode == InstanceMode.Normal)))
		{
			GameObject item = NGUITools.AddChild(Grid.gameObject, ItemTemplate);
			item.name = "Level" + config.LevelID;
			item.SetActive(true);
			item.GetComponentInChildren<UILabel>().text = levels.GetLevelName(config) + " " + new string('*', adventure.GetLevelRank(config.LevelID));
			item.GetComponent<UIButton>().isEnabled = !adventure.IsLevelLocked(config.LevelID);
			InstanceLevelConfig shown = config;
			UIEventListener.Get(item).onClick = go =>
			{
				AdventureLevelInfoFrame.Instance.Config = shown;
				App.Game.GUIFrameMgr.Active(GUIFrameID.AdventureLevelInfoFrame);
			};
			items.Add(item);
		}
		foreach (InstanceChestConfig chest in App.Game.ConfigureMgr.InstanceChestConfMgr.ChestConfigDict.Values)
		{
			int stars = 0;
			levels.LevelConfigs.FindAll(e => e.InstanceID == chest.InstanceID).ForEach(e => stars += adventure.GetLevelRank(e.LevelID));
			for (int i = 0; i < chest.Stars.Count; i++)
			{
				GameObject item = NGUITools.AddChild(Grid.gameObject, ItemTemplate);
				item.name = "Chest" + chest.InstanceID + "_" + i;
				item.SetActive(true);
				item.GetComponentInChildren<UILabel>().text = stars + "/" + chest.Stars[i] + "*";
				int instance = chest.InstanceID, index = i;
				bool earned = stars >= chest.Stars[i];
				UIEventListener.Get(item).onClick = go =>
				{
					PBViewStarChest starChest = App.Game.DataSysMgr.DataSysUser.ViewUser.starChest;
					PBViewStarChest.PBChest taken = starChest == null ? null : starChest.chests.Find(e => e.instanceId == instance);
					StarChestBoardFrame board = (StarChestBoardFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.StarChestBoardFrame);
					board.InstanceID = instance;
					board.Index = index;
					board.BoardType = taken != null && taken.opened.Contains(index) ? StarChestBoardFrame.Type.WithDraw : earned ? StarChestBoardFrame.Type.Obtain : StarChestBoardFrame.Type.Locked;
					App.Game.GUIFrameMgr.Active(GUIFrameID.StarChestBoardFrame);
				};
				items.Add(item);
			}
		}
		Grid.Reposition();
	}
}
