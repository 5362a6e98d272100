/*
 * Defines the protobuf-net contract for the user lookup. The request sends a name string, and the
 * response returns one simplified user view. Here commonRequest takes tag 4, after both bodies.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBFindUserMessage")]
	public class PBFindUserMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBFindUserMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBFindUserMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A string field with no default, so it is null rather than empty when omitted.
			/// </summary>
			[ProtoMember(1, Name="name")]
			public string name { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// A single user reference; it is null when the response omits it.
			/// </summary>
			[ProtoMember(1, Name="user")]
			public global::view.PBViewUserSimple user { get; set; }
		}
	}
}
