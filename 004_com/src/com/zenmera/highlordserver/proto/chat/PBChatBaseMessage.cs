using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatBaseMessage")]
	public class PBChatBaseMessage
	{
		[ProtoContract(Name="Action")]
		public enum Action
		{

		}
	}
}
