/// <summary>
/// One tab of a hero's artifact list: picks and orders the artifacts the tab shows.
/// </summary>
public interface TabStrategy
{
	System.Collections.ArrayList FilterData(long heroId);
}
