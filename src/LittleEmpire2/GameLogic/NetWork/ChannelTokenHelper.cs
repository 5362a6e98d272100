namespace LittleEmpire2.GameLogic.NetWork
{
	/// <summary>
	/// The token a channel login hands over; server-list requests carry it.
	/// </summary>
	public static class ChannelTokenHelper
	{
		public static string token = string.Empty;

		public static void Clear()
		{
			token = string.Empty;
		}
	}
}
