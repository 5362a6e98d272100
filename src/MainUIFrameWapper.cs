using System.Linq;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using view;

/// <summary>
/// Wrapper of the home screen: the player's name, level and resources, the bag's new-item mark (on when
/// items come in, off when the bag opens), the gift menu and the cycle-activity mark (on while the cycle has a
/// day not seen yet).
/// </summary>
public class MainUIFrameWapper : MonoBehaviour
{
	public GameObject GiftMenu;
	public GameObject IndicatorCycleAct;
	public GameObject BagIndicator;
	public UILabel NameLabel;
	public UILabel LevelLabel;
	public UILabel GoldLabel;
	public UILabel MojoLabel;
	public UILabel StaminaLabel;
	/// <summary>
	/// The resource bar, and the panel drawn above every frame that it is lifted into.
	/// </summary>
	public Transform ResBar;
	public Transform TopPanel;
	private Transform resBarParent;
	/// <summary>
	/// The items held when last shown; more than that lights the bag's mark (-1: not shown yet).
	/// </summary>
	private int itemCount = -1;

	void UpdateMainUIValue()
	{
		PBViewUser user = App.Game.DataSysMgr.DataSysUser.ViewUser;
		NameLabel.text = user.userInfo.name;
		// Levels are held from 0 and shown from 1.
		LevelLabel.text = (user.level + 1).ToString();
		MojoLabel.text = user.mojo.ToString();
		StaminaLabel.text = user.stamina.ToString();
		IndicatorCycleAct.SetActive(user.loopReward != null && user.loopReward.isNew);
		UpdateGoldValue();
		int count = user.items.Sum(e => e.count);
		MainUIFrame.haveNewItemInBag |= itemCount >= 0 && count > itemCount;
		itemCount = count;
		RefreshBagItem();
	}

	void UpdateGoldValue()
	{
		GoldLabel.text = App.Game.DataSysMgr.DataSysUser.ViewUser.gold.ToString();
	}

	void RefreshBagItem()
	{
		BagIndicator.SetActive(MainUIFrame.haveNewItemInBag);
	}

	void Awake()
	{
		resBarParent = ResBar.parent;
	}

	void SetResBarTop()
	{
		ResBar.parent = TopPanel;
	}

	void SetResBarNormal()
	{
		ResBar.parent = resBarParent;
	}
}
