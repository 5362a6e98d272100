/*
 * Holds references to the activity screen's panels, grids, item templates and labels, and has no
 * logic of its own. On Awake it passes its type name and game object to the CodeUpdateManager
 * singleton's bind. If no manager exists yet, that call first creates one on its own object, kept
 * across scene loads.
 */
using UnityEngine;
using System.Collections.Generic;

public class XDataActivityFrameWrapper : MonoBehaviour
{
	public GameObject FundActiviy;
	public GameObject PhoneBillActiviy;
	public GameObject ShopActivity;
	public GameObject BuySellActivity;
	public GameObject NoticeActiviy;
	public GameObject NewLevelOrNewLoginActiviy;
	public GameObject NewAcitvityGrid;
	public GameObject NewActivityRewardItem;
	public GameObject LeftTime;
	public UILabel TimeLeft;
	public UILabel MojoActivityName;
	public UILabel MojoActivityDesc;
	public UILabel OtherActivityName;
	public UILabel OtherActivityDesc;
	public GameObject ActivityGrid;
	public GameObject ActivityIconItem;
	/// <summary>
	/// Each instance starts with its own empty map from an int key to a GameObject.
	/// </summary>
	public Dictionary<int, GameObject> ObjActivityIcon = new Dictionary<int, GameObject>();
	public GameObject ShopGrid;
	public GameObject ActivityShopItem;
	public Dictionary<int, GameObject> ObjActivityShop = new Dictionary<int, GameObject>();
	public GameObject RewardGrid;
	public GameObject ActivityRewardItem;
	public Dictionary<int, GameObject> ObjActivityReward = new Dictionary<int, GameObject>();
	public GameObject PhoneGrid;
	public GameObject ActivityPhoneItem;
	public GameObject ActiCodeButton;
	public GameObject RankActivity;
	public GameObject RankGrid;
	public GameObject RankItem;
	public UILabel BuySaleTitle;
	public UILabel BuySaleValue;
	public UILabel MyRank;
	public GameObject ShooterActivity;
	public GameObject ShooterRewardEffect;

	/// <summary>
	/// Awake runs before this object's Start, so the bind happens before anything else here.
	/// </summary>
	void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	}
}
