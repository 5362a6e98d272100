using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.LogicFrame;

/// <summary>
/// Wrapper of the sweep result: one row per round of the sweep ("Round" + its number) with its title and the cells of
/// the round's rewards.
/// </summary>
public class AdventureSweepResultFrameWrapper : MonoBehaviour
{
	public UIGrid Grid;
	public GameObject RoundTemplate;
	public GameObject ItemObj;

	void RefreshUI(AdventureSweepResultFrame frame)
	{
		for (int i = 0; i < frame.SweepResponse.result.Count; i++)
		{
			GameObject round = NGUITools.AddChild(Grid.gameObject, RoundTemplate);
			round.name = "Round" + (i + 1);
			round.SetActive(true);
			round.transform.Find("Title").GetComponent<UILabel>().text = string.Format(MultilanguageMgr.GetMutiText("sweep_round"), i + 1);
			ReceiveRewardFrameWrapper.AddRewards(round.GetComponentInChildren<UIGrid>(), ItemObj, frame.SweepResponse.result[i].reward);
		}
		Grid.Reposition();
	}
}
