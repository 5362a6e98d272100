using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatCommonRequest")]
	public class PBChatCommonRequest
	{
	}
}
