using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using com.zenmera.highlord;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using rpc;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// Posts each request envelope to the game server and hands the reply over on the main thread, in the frame
	/// after the request (which waits for it): its commonResponse is applied first, then it goes to the request's callback or, without one, to
	/// the handler that MsgMgr names for the reply's action. A request that gets no reply opens the net error
	/// dialog: retried, it is sent again; given up, it is answered with the same sub-message carrying
	/// success = false and error NetErrorCode.
	/// </summary>
	public class HttpMgr
	{
		public const int NetErrorCode = -1;

		public static readonly HttpMgr Instance = new HttpMgr();

		private static readonly HttpClient client = new HttpClient();

		internal static readonly DataModelSerializer serializer = new DataModelSerializer();

		public readonly Dictionary<PBBaseMessage.Action, Action<PBBaseMessage>> MsgMgr = new Dictionary<PBBaseMessage.Action, Action<PBBaseMessage>>();

		/// <summary>
		/// Starts at LE2_SERVER_URL (default: this machine, port 8700); replies move it with ChangeServerURL.
		/// </summary>
		public string ServerURL = Environment.GetEnvironmentVariable("LE2_SERVER_URL") ?? "http://127.0.0.1:8700/";

		public void ChangeServerURL(string url)
		{
			Logger.Log("Server URL: " + url);
			this.ServerURL = url;
		}

		public void Request(HttpMsg msg)
		{
			App.Main.StartCoroutine(this.Send(msg));
		}

		private IEnumerator Send(HttpMsg msg)
		{
			if (msg.autoparam)
			{
				HttpMessageBuilder.Instance.FillCommonRequest(Body(msg.message));
			}
			MemoryStream stream = new MemoryStream();
			serializer.Serialize(stream, msg.message);
			Task<byte[]> task = Post(this.ServerURL, stream.ToArray());
			// The reply is handled in the next frame, never inside the sender's own call; that frame waits for it.
			yield return null;
			if (task.Result == null)
			{
				// No reply: the player may send it again, or give up, which answers it as failed.
				((NetErrorDialogFrame)App.Game.GUIFrameMgr.GetFrame(GUIFrameID.NetErrorDialogFrame)).Show(() => this.Request(msg), () => Deliver(msg, Failed(msg.message)));
				yield break;
			}
			Deliver(msg, (PBBaseMessage)serializer.Deserialize(new MemoryStream(task.Result), null, typeof(PBBaseMessage)));
		}

		private void Deliver(HttpMsg msg, PBBaseMessage reply)
		{
			CommonResponseHandle.Handle(CommonResponse(reply), true);
			Action<PBBaseMessage> handler;
			if (msg.callback != null)
			{
				msg.callback(msg.message, reply);
			}
			else if (this.MsgMgr.TryGetValue(reply.action, out handler))
			{
				handler(reply);
			}
		}

		/// <summary>
		/// The same sub-message as the request, carrying success = false and error NetErrorCode.
		/// </summary>
		private static PBBaseMessage Failed(PBBaseMessage request)
		{
			PBBaseMessage reply = new PBBaseMessage();
			reply.action = request.action;
			PropertyInfo field = BodyField(request);
			object body = Activator.CreateInstance(field.PropertyType);
			PBCommonResponse failed = new PBCommonResponse();
			failed.error = NetErrorCode;
			field.PropertyType.GetProperty("commonResponse").SetValue(body, failed);
			field.SetValue(reply, body);
			return reply;
		}

		/// <summary>
		/// The reply's bytes, or null when there is none.
		/// </summary>
		internal static async Task<byte[]> Post(string url, byte[] body)
		{
			try
			{
				HttpResponseMessage response = await client.PostAsync(url, new ByteArrayContent(body));
				response.EnsureSuccessStatusCode();
				return await response.Content.ReadAsByteArrayAsync();
			}
			catch (Exception e)
			{
				Logger.LogError("Http request to " + url + " failed: " + e.Message);
				return null;
			}
		}

		/// <summary>
		/// The one sub-message member an envelope carries.
		/// </summary>
		private static PropertyInfo BodyField(PBBaseMessage msg)
		{
			foreach (PropertyInfo field in typeof(PBBaseMessage).GetProperties())
			{
				if (field.PropertyType != typeof(PBBaseMessage.Action) && field.GetValue(msg) != null)
				{
					return field;
				}
			}
			return null;
		}

		public static object Body(PBBaseMessage msg)
		{
			return BodyField(msg).GetValue(msg);
		}

		public static PBCommonResponse CommonResponse(PBBaseMessage msg)
		{
			object body = Body(msg);
			return (PBCommonResponse)body.GetType().GetProperty("commonResponse").GetValue(body);
		}
	}
}
