using System;
using System.Reflection;
using LittleEmpire2.GameLogic.DataSystem;
using rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	/// <summary>
	/// Makes a request message with an empty request and the common parameters filled: the session token and
	/// the config version.
	/// </summary>
	public class HttpMessageBuilder
	{
		public static readonly HttpMessageBuilder Instance = new HttpMessageBuilder();

		/// <summary>
		/// Stands in for the checksum of the local instance config that instance fights report.
		/// </summary>
		public static string MockupChecksum = string.Empty;

		public T BuildCommonMessage<T>() where T : new()
		{
			T message = new T();
			PropertyInfo request = typeof(T).GetProperty("request");
			request.SetValue(message, Activator.CreateInstance(request.PropertyType));
			this.FillCommonRequest(message);
			return message;
		}

		public void FillCommonRequest(object message)
		{
			PBCommonRequest common = new PBCommonRequest();
			common.token = DataSysUser.Token;
			common.confVersion = App.Game.ConfigureMgr.Cfg.version;
			message.GetType().GetProperty("commonRequest").SetValue(message, common);
		}
	}
}
