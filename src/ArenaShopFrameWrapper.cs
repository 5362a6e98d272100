/*
 * Fills the arena shop with the player's arena score and one BattleShopItem row per arena shop
 * config entry, marked bought when a buy record has its gid. A row's exchange button sends
 * ArenaShopExchangeReq upwards by name, which posts the exchange request.
 */
using System.Collections.Generic;
using config;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

/// <summary>
/// Wrapper of the arena shop: the player's arena score and the shop's offers, each marked once bought.
/// </summary>
public class ArenaShopFrameWrapper : MonoBehaviour
{
	public UILabel Score;
	public UIGrid Grid;
	public GameObject ShopItem;
	private List<GameObject> items = new List<GameObject>();

	void RefreshUI()
	{
		DataSysUser user = App.Game.DataSysMgr.DataSysUser;
		Score.text = user.ViewUser.arena.score.ToString();
		// DestroyImmediate removes the old rows at once, because a deferred Destroy would leave
		// them under the grid when Reposition runs.
		items.ForEach(DestroyImmediate);
		items.Clear();
		foreach (PBArenaShopConf conf in App.Game.ConfigureMgr.Cfg.arenaShopConf)
		{
			GameObject item = (GameObject)Instantiate(ShopItem);
			item.name = "Item" + conf.gid;
			item.transform.parent = Grid.transform;
			item.SetActive(true);
			item.GetComponent<BattleShopItem>().InitBattleShopItem(conf, user.ViewUser.buyRecord.Find(e => e.gid == conf.gid));
			items.Add(item);
		}
		Grid.Reposition();
	}

	void ArenaShopExchangeReq(int gid)
	{
		HttpShopSender.BattleShopExchangeRequest(gid);
	}
}
