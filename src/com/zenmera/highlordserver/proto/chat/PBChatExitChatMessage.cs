/*
 * Declares member-less PBRequest and PBResponse contracts, which serialize as empty messages
 * through PBSer.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatExitChatMessage")]
	public class PBChatExitChatMessage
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
