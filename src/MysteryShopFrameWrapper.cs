using System.Collections.Generic;
using UnityEngine;
using config;
using view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;

/// <summary>
/// Wrapper of the war shop (the mystery shop frame as the gem shop): the crusade coins held and the store items of the
/// crusade store type, one button each ("Item" + its gid) with the item's name, its price in crusade coins for the day's
/// next one and how many are left today; pressing one exchanges coins for it. The mystery shop itself lists nothing.
/// </summary>
public class MysteryShopFrameWrapper : MonoBehaviour
{
	public UILabel CoinLabel;
	public UIGrid Grid;
	public GameObject ItemTemplate;
	private readonly List<GameObject> items = new List<GameObject>();

	void RefreshUI(MysteryShopFrame frame)
	{
		PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
		CoinLabel.text = user.crusadeCoin.ToString();
		items.ForEach(Destroy);
		items.Clear();
		foreach (PBStoreConf store in App.Game.ConfigureMgr.Cfg.storeConf.FindAll(e => frame.IsGemShop && e.storeType == MysteryShopFrame.CrusadeStoreType))
		{
			PBViewUserBuyRecord record = user.buyRecord.Find(e => e.gid == store.gid);
			int bought = record == null ? 0 : record.dailyCount;
			string text = string.Format(MultilanguageMgr.GetMutiText("crusade_shop_item"), ((GlobalType)store.gid).GetName(0), store.mojoPrice[Mathf.Min(bought, store.mojoPrice.Count - 1)], store.dailyQuantity - bought);
			int gid = store.gid;
			items.Add(UIUtils.AddButton(Grid, ItemTemplate, "Item" + store.gid, text, go => HttpShopSender.CrusadeShopExchangeRequest(gid)));
		}
		Grid.Reposition();
	}
}
