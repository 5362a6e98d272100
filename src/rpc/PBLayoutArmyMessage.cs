/*
 * Protobuf-net envelope for submitting an army layout. Here request takes tag 1 and the common
 * parts follow it, an order that differs from some sibling messages.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBLayoutArmyMessage")]
	public class PBLayoutArmyMessage
	{
		[ProtoMember(1, Name="request")]
		public PBLayoutArmyMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBLayoutArmyMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Holds a nested message reference with no initializer, so it is null when the sender
			/// omits it.
			/// </summary>
			[ProtoMember(1, Name="layout")]
			public global::view.PBViewLayout layout { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
