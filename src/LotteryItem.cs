using UnityEngine;
using LittleEmpire2.GameLogic;
using view;
using LittleEmpire2.GameLogic.UI.Extension;

/// <summary>
/// Icon cell of one item: the icon of its gid, its level and its count.
/// </summary>
public class LotteryItem : MonoBehaviour
{
	public UISprite Icon;
	public UILabel NumText;
	public UILabel LvText;
	public PBViewUserReward Reward;
	protected int showNeededNum;
	/// <summary>
	/// 0 shows the count alone (nothing for 0); 1 shows the count against showNeededNum.
	/// </summary>
	protected int showNumModel;

	protected virtual void Awake()
	{
		XDataLotteryItem data = GetComponent<XDataLotteryItem>();
		if (data != null)
		{
			enabled = data.enabled;
			Icon = data.Icon;
			NumText = data.NumText;
			LvText = data.LvText;
		}
	}

	public void RefreshItem(PBViewUserReward reward)
	{
		Reward = reward;
		RefreshItemByGid(reward.type, 0, reward.count);
	}

	public void RefreshItemByGid(int gid, int level, int count = 0, int quality = -1)
	{
		Icon.SetSpriteNameByGlobalType((GlobalType)gid);
		LvText.text = "Lv." + (level + 1);
		NumText.text = showNumModel == 1 ? count + "/" + showNeededNum : (count > 0 ? count.ToString() : string.Empty);
	}

	public void SetLvVisible(bool visible)
	{
		LvText.gameObject.SetActive(visible);
	}

	public void SetNumberVisible(bool visible)
	{
		NumText.gameObject.SetActive(visible);
	}
}
