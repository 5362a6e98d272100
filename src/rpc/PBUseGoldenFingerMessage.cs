/*
 * A protobuf-net envelope whose request body sends no fields. The response returns a list of
 * PBGoldInfo entries, each pairing two integers, gold and multiple. The nested PBGoldInfo type has
 * its own serializer, so it can be encoded outside this envelope too.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBUseGoldenFingerMessage")]
	public class PBUseGoldenFingerMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBUseGoldenFingerMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBUseGoldenFingerMessage.PBResponse response { get; set; }

		/// <summary>
		/// Holds two independent 32-bit integers. Either one may be 0, which is also what an absent
		/// field reads as.
		/// </summary>
		[Serializable, ProtoContract(Name="PBGoldInfo")]
		public class PBGoldInfo
		{
			[ProtoMember(1, Name="gold")]
			public int gold { get; set; }

			[ProtoMember(2, Name="multiple")]
			public int multiple { get; set; }
		}

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts empty rather than null. Entries keep the order in which they were received.
			/// </summary>
			[ProtoMember(1, Name="golds")]
			public List<PBUseGoldenFingerMessage.PBGoldInfo> golds { get; set; } = new List<PBUseGoldenFingerMessage.PBGoldInfo>();
		}
	}
}
