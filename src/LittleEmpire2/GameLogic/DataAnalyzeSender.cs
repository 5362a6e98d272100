namespace LittleEmpire2.GameLogic
{
	/// <summary>
	/// Stand-in for the analytics SDK: custom events (DataAnalyzeEvent.Event ids) are only logged.
	/// </summary>
	public static class DataAnalyzeSender
	{
		public static void SendCustEvent(int eventId)
		{
			Logger.Log("Analytics event " + eventId);
		}
	}
}
