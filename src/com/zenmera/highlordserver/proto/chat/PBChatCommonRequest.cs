/*
 * Shared request header whose one string token is protobuf field 1.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatCommonRequest")]
	public class PBChatCommonRequest
	{
		[ProtoMember(1, Name="token")]
		public string token { get; set; }
	}
}
