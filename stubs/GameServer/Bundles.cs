// Stand-in for the game server's bundle host: a few bundles (stand-in bytes), listed with their MD5 in the server-list
// reply and served by GET at the reply's bundleUrl + "/" + name. The game ships the checksums of an older ui bundle.
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace GameServer
{
	public static class Bundles
	{
		public const string Folder = "bundles";

		// name, bytes, priority (9 or less: needed before login)
		private static readonly string[][] all = new string[][]
		{
			new string[] { "common.unity3d", "common", "0" },
			new string[] { "ui.unity3d", "ui 2", "0" },
			new string[] { "heroes.unity3d", "heroes", "10" },
		};

		/// <summary>
		/// "name md5 priority" lines of the bundles needed before login (basechecksum), or of the others (pchecksum).
		/// </summary>
		public static string Checksums(bool later)
		{
			StringBuilder text = new StringBuilder();
			foreach (string[] bundle in all)
			{
				if ((int.Parse(bundle[2]) > 9) == later)
				{
					string md5 = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(bundle[1]))).ToLowerInvariant();
					text.Append(bundle[0]).Append(' ').Append(md5).Append(' ').Append(bundle[2]).Append('\n');
				}
			}
			return text.ToString();
		}

		public static void Serve(HttpListenerContext context)
		{
			string[] bundle = Array.Find(all, b => "/" + Folder + "/" + b[0] == context.Request.Url.AbsolutePath);
			if (bundle == null)
			{
				context.Response.StatusCode = 404;
			}
			else
			{
				byte[] bytes = Encoding.UTF8.GetBytes(bundle[1]);
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			context.Response.Close();
		}
	}
}
