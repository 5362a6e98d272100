using System;
using System.Collections;
using System.Collections.Generic;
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

		/// <summary>
		/// onSent runs once the server took the line.
		/// </summary>
		public void Send(PBChatViewMessage.RoomType room, string text, Action onSent)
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
				if (reply.send.commonResponse.success)
				{
					onSent();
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
				// A line that an earlier sync already brought is skipped.
				List<PBChatViewMessage.PBMessage> messages = reply.sync.response == null ? new List<PBChatViewMessage.PBMessage>() : reply.sync.response.messages.FindAll(e => e.id > this.lastMessageId);
				foreach (PBChatViewMessage.PBMessage message in messages)
				{
					Talk.TalkInfos.Add(message.name + ": " + message.content.text);
					this.lastMessageId = message.id;
				}
				if (messages.Count > 0)
				{
					TalkFrame.Instance.CallWapperFunction("RefreshContent");
				}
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
			// As for the game server, the reply is handled in the next frame, which waits for it.
			yield return null;
			if (task.Result != null)
			{
				onReply((PBChatBaseMessage)HttpMgr.serializer.Deserialize(new MemoryStream(task.Result), null, typeof(PBChatBaseMessage)));
			}
		}
	}
}
