// Stand-in for the game server: listens on 127.0.0.1 (port from the command line, default 8700) and answers each
// POSTed PBBaseMessage, encoded with the game's own DataModelSerializer, with one PBBaseMessage; chat messages go to Chat.
using System;
using System.IO;
using System.Net;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.chat;
using rpc;

namespace GameServer
{
	/// <summary>
	/// Answers requests on one loop: GETs go to Bundles.Serve; other bodies are decoded as a chat
	/// message at Chat.Path, else as a PBBaseMessage for the server, and each reply's error is
	/// logged and the reply serialized back.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string url = "http://127.0.0.1:" + (args.Length > 0 ? args[0] : "8700") + "/";
			DataModelSerializer serializer = new DataModelSerializer();
			GameServer server = new GameServer(url);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(url);
			listener.Start();
			Console.WriteLine("Game server stand-in listening on " + url);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				if (context.Request.HttpMethod == "GET")
				{
					Bundles.Serve(context);
					continue;
				}
				MemoryStream body = new MemoryStream();
				context.Request.InputStream.CopyTo(body);
				body.Position = 0;
				object reply;
				if (context.Request.Url.AbsolutePath == "/" + Chat.Path)
				{
					PBChatBaseMessage said = Chat.Reply((PBChatBaseMessage)serializer.Deserialize(body, null, typeof(PBChatBaseMessage)), Social.Accounts);
					Console.WriteLine("chat " + said.action + " -> error " + (said.send != null ? said.send.commonResponse : said.sync.commonResponse).error);
					reply = said;
				}
				else
				{
					PBBaseMessage request = (PBBaseMessage)serializer.Deserialize(body, null, typeof(PBBaseMessage));
					reply = server.Reply(request);
					Console.WriteLine(request.action + " -> error " + GameServer.Common((PBBaseMessage)reply).error);
				}
				MemoryStream output = new MemoryStream();
				serializer.Serialize(output, reply);
				context.Response.ContentType = "application/octet-stream";
				context.Response.OutputStream.Write(output.ToArray(), 0, (int)output.Length);
				context.Response.Close();
			}
		}
	}
}
