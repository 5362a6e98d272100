using UnityEngine;
using config;
using view;

/// <summary>
/// One offer of the arena shop; its button asks the arena screen to exchange for it.
/// </summary>
public class BattleShopItem : MonoBehaviour
{
	public GameObject Item;
	public GameObject BoughtMark;
	private PBArenaShopConf conf;

	public void InitBattleShopItem(PBArenaShopConf conf, PBViewUserBuyRecord record)
	{
		this.conf = conf;
		Item.GetComponent<LotteryItem>().RefreshItemByGid(conf.gid, 0);
		BoughtMark.SetActive(record != null);
	}

	void OnExchange()
	{
		SendMessageUpwards("ArenaShopExchangeReq", conf.gid);
	}
}
