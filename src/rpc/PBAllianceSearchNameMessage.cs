/*
 * Packs a name search into one protobuf message, with the common request and response plus this
 * call's request and response bodies as fields 1 to 4. The request body declares no fields, and
 * the response body returns one full alliance view.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceSearchNameMessage")]
	public class PBAllianceSearchNameMessage
	{
		/// <summary>
		/// Here response takes tag 2 and commonRequest tag 3; other envelopes in this namespace
		/// order them differently.
		/// </summary>
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceSearchNameMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceSearchNameMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// A single nested view, not a list; it stays null unless it is assigned or arrives in
			/// a decoded message.
			/// </summary>
			[ProtoMember(1, Name="alliance")]
			public global::view.PBViewAlliance alliance { get; set; }
		}
	}
}
