using System.Collections.Generic;
using UnityEngine;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the bag: a row for each held item ("Item" + its gid, with its name and count) and
/// each piece of equipment no hero wears; an item that can be used has a Use button, which uses one.
/// </summary>
public class BagFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject ItemTemplate;
	private readonly List<GameObject> rows = new List<GameObject>();

	void RefreshBag()
	{
		rows.ForEach(DestroyImmediate);
		rows.Clear();
		DataSysItem bag = App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysItem) as DataSysItem;
		foreach (object entry in bag.BagList)
		{
			PBViewItem item = entry as PBViewItem;
			PBViewEquip equip = entry as PBViewEquip;
			// A gem carries nothing to show.
			if (item == null && equip == null)
			{
				continue;
			}
			int gid = item != null ? item.gid : equip.gid;
			GameObject row = NGUITools.AddChild(Grid.gameObject, ItemTemplate);
			row.name = "Item" + gid;
			row.SetActive(true);
			row.transform.Find("Name").GetComponent<UILabel>().text = ((GlobalType)gid).GetName(item != null ? 0 : equip.level) + (item != null ? " x" + item.count : string.Empty);
			GameObject use = row.transform.Find("Use").gameObject;
			use.SetActive(item != null && item.GetConf().canUse);
			UIEventListener.Get(use).onClick = go => Use(item);
			rows.Add(row);
		}
		Grid.Reposition();
	}

	void Use(PBViewItem item)
	{
		BagFrame.UseItemSuccessText = string.Format(MultilanguageMgr.GetMutiText("bag_item_used"), ((GlobalType)item.gid).GetName(0));
		HttpItemSender.SendPBItemUseMessage(item.id, 1);
	}
}
