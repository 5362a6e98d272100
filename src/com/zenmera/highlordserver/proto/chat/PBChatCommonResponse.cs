/*
 * Shared response header: a success flag in field 1 and an integer error in field 2.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatCommonResponse")]
	public class PBChatCommonResponse
	{
		[ProtoMember(1, Name="success")]
		public bool success { get; set; }

		[ProtoMember(2, Name="error")]
		public int error { get; set; }
	}
}
