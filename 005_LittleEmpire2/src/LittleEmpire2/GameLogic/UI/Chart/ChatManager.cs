namespace LittleEmpire2.GameLogic.UI.Chart
{
	/// <summary>
	/// Keeps the chat server address that game-server replies hand over.
	/// </summary>
	public class ChatManager
	{
		public static readonly ChatManager Instance = new ChatManager();

		public string ChatServerURL;

		public void OnReceiveChatServerURL(string url)
		{
			this.ChatServerURL = url;
		}
	}
}
