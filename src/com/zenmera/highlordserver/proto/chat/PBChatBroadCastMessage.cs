/*
 * Declares request and response contracts with no members, so each encodes as an empty message
 * through PBSer.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatBroadCastMessage")]
	public class PBChatBroadCastMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
