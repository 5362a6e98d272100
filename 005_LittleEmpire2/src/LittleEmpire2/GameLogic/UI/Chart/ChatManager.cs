using System;
using System.Collections;
using System.IO;
using System.Threading.Tasks;
using com.zenmera.highlordserver.proto.chat;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI.Chart
{
	/// <summary>
	/// Talks to the chat server whose address game-server replies hand over, with the chat messages encoded as the game
	/// server's are: sends the player's lines and fetches the lines said since the last one fetched into the talk data,
	/// which the open chat screen shows. A line sent starts the wait the server names before the next one.
	/// </summary>
	public class ChatManager
	{
		public static readonly ChatManager Instance = new ChatManager();

		public string ChatServerURL;

		private long lastMessageId;

		private static DataSysTalk Talk
		{
			get { return App.Game.DataSysMgr.GetDataSys(DATASYS_DEFINE.DataSysTalk) as DataSysTalk; }
		}

		public void OnReceiveChatServerURL(string url)
		{
			this.ChatServerURL = url;
		}

		public void Send(PBChatViewMessage.RoomType room, string text)
		{
			PBChatSendMessage send = new PBChatSendMessage { commonRequest = Common(), request = new PBChatSendMessage.PBRequest() };
			send.request.room = room;
			send.request.content = new PBChatViewMessage.PBMessageContent { text = text };
			this.Post(new PBChatBaseMessage { action = PBChatBaseMessage.Action.SEND, send = send }, reply =>
			{
				if (reply.send.response != null)
				{
					Talk.CoolDownEndTime = reply.send.response.coolDownEndTime;
					Talk.CoolDownPrice = reply.send.response.coolDownPrice;
				}
				this.Sync(room);
			});
		}

		public void Sync(PBChatViewMessage.RoomType room)
		{
			PBChatSyncMessage sync = new PBChatSyncMessage { commonRequest = Common(), request = new PBChatSyncMessage.PBRequest() };
			sync.request.room = room;
			sync.request.lastMessageId = this.lastMessageId;
			this.Post(new PBChatBaseMessage { action = PBChatBaseMessage.Action.SYNC, sync = sync }, reply =>
			{
				if (reply.sync.response == null || reply.sync.response.messages.Count == 0)
				{
					return;
				}
				foreach (PBChatViewMessage.PBMessage message in reply.sync.response.messages)
				{
					Talk.TalkInfos.Add(message.name + ": " + message.content.text);
					this.lastMessageId = Math.Max(this.lastMessageId, message.id);
				}
				TalkFrame.Instance.CallWapperFunction("RefreshContent");
			});
		}

		private static PBChatCommonRequest Common()
		{
			return new PBChatCommonRequest { token = DataSysUser.Token };
		}

		/// <summary>
		/// Nothing is sent without a chat server, and nothing comes back when it does not answer.
		/// </summary>
		private void Post(PBChatBaseMessage message, Action<PBChatBaseMessage> onReply)
		{
			if (!string.IsNullOrEmpty(this.ChatServerURL))
			{
				App.Main.StartCoroutine(this.Exchange(message, onReply));
			}
		}

		private IEnumerator Exchange(PBChatBaseMessage message, Action<PBChatBaseMessage> onReply)
		{
			MemoryStream stream = new MemoryStream();
			HttpMgr.serializer.Serialize(stream, message);
			Task<byte[]> task = HttpMgr.Post(this.ChatServerURL, stream.ToArray());
			while (!task.IsCompleted)
			{
				yield return null;
			}
			if (task.Result != null)
			{
				onReply((PBChatBaseMessage)HttpMgr.serializer.Deserialize(new MemoryStream(task.Result), null, typeof(PBChatBaseMessage)));
			}
		}
	}
}
