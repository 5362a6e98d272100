using UnityEngine;

/// <summary>
/// One row of an activity ranking: rank, player name and score.
/// </summary>
public class RankItem : MonoBehaviour
{
	public UILabel RankLabel;
	public UILabel NameLabel;
	public UILabel ScoreLabel;

	public void PushData(object data)
	{
		RankItemInfo info = (RankItemInfo)data;
		InitRankItem(info.Name, info.Rank, info.Score, info.UserId, info.RuleType);
	}

	public void InitRankItem(string name, int rank, int score, long userId, int ruleType)
	{
		RankLabel.text = rank.ToString();
		NameLabel.text = name;
		ScoreLabel.text = score.ToString();
	}
}
