using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the level map: one button per level of the frame's mode ("Level" + its id) with its
/// name and the stars won; a locked level takes no press, an open one opens its level screen.
/// </summary>
public class InstanceMapFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject ItemTemplate;
	private readonly List<GameObject> items = new List<GameObject>();

	void InitUI(InstanceMapFrame frame)
	{
		items.ForEach(Destroy);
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
		Grid.Reposition();
	}
}
