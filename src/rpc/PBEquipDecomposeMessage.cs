/*
 * Defines the protobuf-net contract for the equipment-decompose call. The wrapper tags the request
 * pair as 1 and 3 and the response pair as 2 and 4. The request body is empty, and the response
 * returns a list of rewards.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEquipDecomposeMessage")]
	public class PBEquipDecomposeMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBEquipDecomposeMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBEquipDecomposeMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The list is initialised to empty, so callers can iterate it without a null check
			/// even when no rewards arrive. Decoded items are added to this list.
			/// </summary>
			[ProtoMember(1, Name="rewards")]
			public List<global::view.PBViewReward> rewards { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
