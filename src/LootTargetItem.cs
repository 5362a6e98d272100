using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using view;

/// <summary>
/// One player of the loot list: name, level and power, and a button that fights them for the fragment.
/// </summary>
public class LootTargetItem : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel LevelLabel;
	public UILabel PowerLabel;
	private PBViewPVPOpponent target;

	public void Init(PBViewPVPOpponent target)
	{
		this.target = target;
		NameLabel.text = target.userSimple.name;
		LevelLabel.text = (target.userSimple.level + 1).ToString();
		PowerLabel.text = target.powerRank.ToString();
	}

	void OnLoot()
	{
		LootListFrame.Instance.Loot(target);
	}
}
