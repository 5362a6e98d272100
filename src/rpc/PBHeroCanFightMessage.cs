/*
 * Protobuf-net contract that sends a list of hero ids together with an int pos and receives an
 * empty response, alongside the common envelopes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHeroCanFightMessage")]
	public class PBHeroCanFightMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBHeroCanFightMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBHeroCanFightMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Starts empty. Ids are appended in wire order, so the decoded order matches the order
			/// the sender wrote.
			/// </summary>
			[ProtoMember(1, Name="hero")]
			public List<long> hero { get; set; } = new List<long>();

			[ProtoMember(2, Name="pos")]
			public int pos { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
