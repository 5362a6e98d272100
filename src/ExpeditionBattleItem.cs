using UnityEngine;

/// <summary>
/// One stage of the expedition map: its number, a mark once beaten, and a mark on the stage being
/// fought.
/// </summary>
public class ExpeditionBattleItem : MonoBehaviour
{
	public UILabel StageLabel;
	public GameObject CompleteMark;
	public GameObject InBattleMark;

	public void InitUI(int index)
	{
		StageLabel.text = (index + 1).ToString();
		InBattleMark.SetActive(false);
	}

	public void SetComplete(bool complete)
	{
		CompleteMark.SetActive(complete);
	}

	public void SetInBattle()
	{
		InBattleMark.SetActive(true);
	}
}
