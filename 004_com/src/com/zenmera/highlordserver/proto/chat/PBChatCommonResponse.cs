using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatCommonResponse")]
	public class PBChatCommonResponse
	{
	}
}
