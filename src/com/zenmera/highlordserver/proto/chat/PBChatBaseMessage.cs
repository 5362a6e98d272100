/*
 * Top-level chat envelope: field 1 holds the action, and fields 2 and 3 hold send and sync
 * payloads. Action encodes SEND as 0 and SYNC as 1.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatBaseMessage")]
	public class PBChatBaseMessage
	{
		[ProtoMember(1, Name="action")]
		public PBChatBaseMessage.Action action { get; set; }

		[ProtoMember(2, Name="send")]
		public PBChatSendMessage send { get; set; }

		[ProtoMember(3, Name="sync")]
		public PBChatSyncMessage sync { get; set; }

		[ProtoContract(Name="Action")]
		public enum Action
		{
			SEND = 0,
			SYNC = 1
		}
	}
}
