/*
 * Defines the protobuf-net contract for an artifact enhance call. Its request names one artifact
 * by a long id and lists long material ids, and its empty response means only the common response
 * carries a result.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBArtifactEnhanceMessage")]
	public class PBArtifactEnhanceMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="request")]
		public PBArtifactEnhanceMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBArtifactEnhanceMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="artifactId")]
			public long artifactId { get; set; }

			/// <summary>
			/// Starts empty, so a request with no materials encodes no entries and decodes to an
			/// empty list rather than null.
			/// </summary>
			[ProtoMember(2, Name="materials")]
			public List<long> materials { get; set; } = new List<long>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
