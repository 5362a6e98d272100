using System.Collections.Generic;
using config;
using UnityEngine;
using LittleEmpire2;

/// <summary>
/// Wrapper of the loot screen: a tile for each artifact fragment, lit with its count when the
/// player owns it, dimmed when it is still to be looted.
/// </summary>
public class LootFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject FragmentItem;
	private List<GameObject> tiles = new List<GameObject>();

	void RefreshUI()
	{
		tiles.ForEach(DestroyImmediate);
		tiles.Clear();
		foreach (PBArtifactFragmentConf conf in App.Game.ConfigureMgr.Cfg.artifactFragmentConf)
		{
			GameObject tile = (GameObject)Instantiate(FragmentItem);
			tile.name = "Fragment" + conf.gid;
			tile.transform.parent = Grid.transform;
			tile.SetActive(true);
			LootFragmentItem item = tile.GetComponent<LootFragmentItem>();
			item.RefreshFragment(conf.gid, 0);
			item.RefreshFragmentData();
			tiles.Add(tile);
		}
		Grid.Reposition();
	}
}
