using System.Collections.Generic;
using UnityEngine;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of the shop: the tab of the frame's CurrentTab lists the store items of that store type,
/// one button each ("Item" + its gid) with the item's name and mojo price; pressing one opens the
/// purchase of that item.
/// </summary>
public class ShopFrameWrapper : MonoBehaviour
{
	public GameObject[] Tabs;
	public UIGrid Grid;
	public GameObject ItemTemplate;
	private readonly List<GameObject> items = new List<GameObject>();

	void RefreshUI(ShopFrame frame)
	{
		for (int i = 0; i < Tabs.Length; i++)
		{
			Tabs[i].SetActive(i == frame.CurrentTab);
		}
		items.ForEach(Destroy);
		items.Clear();
		DataSysShop shop = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_SHOP) as DataSysShop;
		foreach (PBStoreConf store in App.Game.ConfigureMgr.Cfg.storeConf.FindAll(e => e.storeType == frame.CurrentTab))
		{
			PBItemConf conf = App.Game.ConfigureMgr.GetItemConf(store.gid);
			GameObject item = NGUITools.AddChild(Grid.gameObject, ItemTemplate);
			item.name = "Item" + store.gid;
			item.SetActive(true);
			item.GetComponentInChildren<UILabel>().text = (conf == null ? store.gid.ToString() : MultilanguageMgr.GetMutiText(conf.nameId)) + " " + shop.CalSingleShopItemMojo(store.gid);
			int index = items.Count;
			int gid = store.gid;
			UIEventListener.Get(item).onClick = go =>
			{
				frame.chooseShopItemIndex = index;
				ShopCountFrame.Instance.ShopItemGid = gid;
				App.Game.GUIFrameMgr.Active(GUIFrameID.ShopCountFrame);
			};
			items.Add(item);
		}
		Grid.Reposition();
	}
}
