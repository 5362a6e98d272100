// Stand-in for the chat server, served by the game server stand-in at its address + Path (the address the login reply
// names): it answers the PBChatBaseMessage POSTed there, encoded with the game's DataModelSerializer. A line said in a
// room is kept and handed to whoever syncs that room after it; a player says a line once every CoolDownSeconds unless
// the wait was bought off (CHAT_BUY_COLD_DOWN, CoolDownMojo).
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.chat;

namespace GameServer
{
	public static class Chat
	{
		public const string Path = "chat";

		public const int CoolDownSeconds = 30;

		public const int CoolDownMojo = 10;

		/// <summary>
		/// A line said while the wait runs, or an empty one.
		/// </summary>
		public const int ErrorCoolDown = 20;

		private static readonly Dictionary<PBChatViewMessage.RoomType, List<PBChatViewMessage.PBMessage>> rooms = new Dictionary<PBChatViewMessage.RoomType, List<PBChatViewMessage.PBMessage>>();

		/// <summary>
		/// Until when (milliseconds since 1970) each account waits before it may speak again.
		/// </summary>
		private static readonly Dictionary<long, long> coolDownEnd = new Dictionary<long, long>();

		private static long lastId;

		public static PBChatBaseMessage Reply(PBChatBaseMessage q, List<Account> accounts)
		{
			PBChatCommonRequest common = q.send != null ? q.send.commonRequest : q.sync.commonRequest;
			Account a = accounts.Find(e => e.Token != null && common != null && e.Token == common.token);
			PBChatCommonResponse r = new PBChatCommonResponse { error = a == null ? GameServer.ErrorNotLoggedIn : 0 };
			PBChatBaseMessage reply = new PBChatBaseMessage { action = q.action };
			if (q.send != null)
			{
				reply.send = new PBChatSendMessage { commonResponse = r, response = a == null ? null : Say(a, q.send.request, r) };
			}
			else
			{
				reply.sync = new PBChatSyncMessage { commonResponse = r, response = new PBChatSyncMessage.PBResponse() };
				if (a != null)
				{
					reply.sync.response.messages.AddRange(Room(q.sync.request.room).FindAll(e => e.id > q.sync.request.lastMessageId));
				}
			}
			r.success = r.error == 0;
			return reply;
		}

		/// <summary>
		/// Ends the account's wait for its price in mojo; refused when no wait runs.
		/// </summary>
		public static void BuyColdDown(Account a, dynamic r)
		{
			long end;
			if (!coolDownEnd.TryGetValue(a.Id, out end) || end <= Now())
			{
				r.commonResponse.error = Social.ErrorRefused;
				return;
			}
			if (a.City.mojo < CoolDownMojo)
			{
				r.commonResponse.error = GameServer.ErrorNotEnough;
				return;
			}
			a.City.mojo -= CoolDownMojo;
			coolDownEnd.Remove(a.Id);
			r.commonResponse.city = a.Part(false, false);
		}

		private static PBChatSendMessage.PBResponse Say(Account a, PBChatSendMessage.PBRequest q, PBChatCommonResponse r)
		{
			long end;
			PBChatSendMessage.PBResponse response = new PBChatSendMessage.PBResponse { coolDownPrice = CoolDownMojo };
			if (q.content == null || string.IsNullOrEmpty(q.content.text) || (coolDownEnd.TryGetValue(a.Id, out end) && end > Now()))
			{
				r.error = ErrorCoolDown;
			}
			else
			{
				Room(q.room).Add(new PBChatViewMessage.PBMessage { id = ++lastId, name = a.City.userInfo.name, content = q.content });
				coolDownEnd[a.Id] = Now() + CoolDownSeconds * 1000L;
			}
			response.coolDownEndTime = coolDownEnd.GetValueOrDefault(a.Id);
			return response;
		}

		private static List<PBChatViewMessage.PBMessage> Room(PBChatViewMessage.RoomType room)
		{
			if (!rooms.ContainsKey(room))
			{
				rooms[room] = new List<PBChatViewMessage.PBMessage>();
			}
			return rooms[room];
		}

		private static long Now()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
