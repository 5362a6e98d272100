namespace LittleEmpire2.GameLogic
{
	/// <summary>
	/// Stand-in for the Google Play install referrer: the refer source it would report (none here).
	/// </summary>
	public static class GooglePlatform
	{
		public static string ReferSource;
	}
}
