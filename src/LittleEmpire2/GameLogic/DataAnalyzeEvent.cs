/*
 * Holds the integer ids that DataAnalyzeSender.SendCustEvent receives for city upgrade events.
 */
namespace LittleEmpire2.GameLogic
{
	/// <summary>
	/// Ids of the custom analytics events.
	/// </summary>
	public static class DataAnalyzeEvent
	{
		public static class Event
		{
			/// <summary>
			/// The ids run consecutively from 10 to 14.
			/// </summary>
			public const int CITY_UPGRADE_LEVEL_SUCCESS_2 = 10;

			public const int CITY_UPGRADE_LEVEL_SUCCESS_5 = 11;

			public const int CITY_UPGRADE_LEVEL_SUCCESS_9 = 12;

			public const int CITY_UPGRADE_LEVEL_SUCCESS_17 = 13;

			public const int CITY_UPGRADE_LEVEL_SUCCESS_29 = 14;
		}
	}
}
