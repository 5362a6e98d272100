/*
 * Protobuf-net envelope for preparing a tower fight. The request names a raidGid and an optional
 * version string, and the response returns playback data.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRaidTowerPrepareMessage")]
	public class PBRaidTowerPrepareMessage
	{
		[ProtoMember(1, Name="request")]
		public PBRaidTowerPrepareMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBRaidTowerPrepareMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="raidGid")]
			public int raidGid { get; set; }

			private string _version;
			[ProtoMember(2, Name="version")]
			public string version
			{
				get { return _version; }
				// Any assignment, null included, marks the field as specified. Protobuf-net writes
				// version only while versionSpecified is true, so setting versionSpecified to
				// false afterwards drops it from the output.
				set { _version = value; versionSpecified = true; }
			}
			public bool versionSpecified { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }
		}
	}
}
