/*
 * Declares only an empty PBRequest contract, with no response type nested here.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatServerSendMessage")]
	public class PBChatServerSendMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}
	}
}
