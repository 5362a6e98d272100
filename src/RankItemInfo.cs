/// <summary>
/// One row of an activity ranking.
/// </summary>
public class RankItemInfo
{
	public string Name;
	public int Rank;
	public int Score;
	public long UserId;
	public int RuleType;
}
