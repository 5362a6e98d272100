using UnityEngine;
using config;
using view;

/// <summary>
/// One offer of the arena shop with its price in arena score; its button asks the shop screen to exchange for it.
/// </summary>
public class BattleShopItem : MonoBehaviour
{
	public GameObject Item;
	public GameObject BoughtMark;
	public UILabel Price;
	private PBArenaShopConf conf;

	public void InitBattleShopItem(PBArenaShopConf conf, PBViewUserBuyRecord record)
	{
		this.conf = conf;
		Item.GetComponent<LotteryItem>().RefreshItemByGid(conf.gid, 0);
		Price.text = conf.scorePrice.ToString();
		BoughtMark.SetActive(record != null);
	}

	void OnExchange()
	{
		SendMessageUpwards("ArenaShopExchangeReq", conf.gid);
	}
}
