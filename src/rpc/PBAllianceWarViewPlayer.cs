/*
 * Packs a war player view call into one protobuf message, with the common request and response
 * plus this call's request and response bodies as fields 1 to 4. The request body declares no
 * fields. The response body returns a list of army integers, a name, and integer power, sex and
 * version values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarViewPlayer")]
	public class PBAllianceWarViewPlayer
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarViewPlayer.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceWarViewPlayer.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The initializer gives each new instance an empty list, so readers can iterate it
			/// without a null check.
			/// </summary>
			[ProtoMember(1, Name="armyData")]
			public List<int> armyData { get; set; } = new List<int>();

			/// <summary>
			/// The only reference-typed scalar in the response; it stays null unless set or
			/// decoded.
			/// </summary>
			[ProtoMember(2, Name="name")]
			public string name { get; set; }

			/// <summary>
			/// Holds a single int, not a collection.
			/// </summary>
			[ProtoMember(3, Name="powerList")]
			public int powerList { get; set; }

			[ProtoMember(4, Name="sex")]
			public int sex { get; set; }

			[ProtoMember(5, Name="version")]
			public int version { get; set; }
		}
	}
}
