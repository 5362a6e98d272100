/*
 * Holds the battle list screen's labels, grids, item objects and shop widgets, and registers its
 * GameObject with the CodeUpdateManager singleton on Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class XDataBattleListFrameWrapper : MonoBehaviour
{
	public UILabel RewardTime;
	public UILabel Score;
	public UILabel No;
	public UILabel Cost;
	public GameObject Grid;
	public GameObject BattleItemObj;
	public GameObject TopGrid;
	public GameObject TopItem;
	/// <summary>
	/// Unity does not serialize Dictionary fields, so this map starts empty on each load and is
	/// filled only at runtime.
	/// </summary>
	public Dictionary<int, GameObject> shopObjs = new Dictionary<int, GameObject>();
	public UIGrid GridBattleShop;
	public GameObject BattleShopItemGO;
	public UILabel RefreshNeedGem;
	public UILabel Power;
	public GameObject RefreshBtn;
	public GameObject MysteriousShop;

	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
