using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.HttpMsgSender;
using view;

/// <summary>
/// Wrapper of the loot list: the players holding the fragment, each with a button that fights them for it.
/// </summary>
public class LootListFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject TargetItem;
	private List<GameObject> rows = new List<GameObject>();

	void RefreshTargets(int gid)
	{
		HttpLootListSender.SendFindOppsRequest(gid, ShowTargets);
	}

	void ShowTargets(List<PBViewPVPOpponent> targets)
	{
		rows.ForEach(DestroyImmediate);
		rows.Clear();
		foreach (PBViewPVPOpponent target in targets)
		{
			GameObject row = (GameObject)Instantiate(TargetItem);
			row.name = "Target" + target.userSimple.id;
			row.transform.parent = Grid.transform;
			row.SetActive(true);
			row.GetComponent<LootTargetItem>().Init(target);
			rows.Add(row);
		}
		Grid.Reposition();
	}
}
