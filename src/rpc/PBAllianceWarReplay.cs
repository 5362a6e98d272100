/*
 * Packs a war replay call into one protobuf message, with the common request and response plus
 * this call's request and response bodies as fields 1 to 4. The request body declares no fields.
 * The response body returns simple views of the attacking and defending users together with a
 * playback record.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarReplay")]
	public class PBAllianceWarReplay
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarReplay.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceWarReplay.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Attack and defence share the same user view type and are told apart only by tag 1
			/// versus tag 2, so swapping the tags would swap the sides.
			/// </summary>
			[ProtoMember(1, Name="attack")]
			public global::view.PBViewUserSimple attack { get; set; }

			[ProtoMember(2, Name="defence")]
			public global::view.PBViewUserSimple defence { get; set; }

			/// <summary>
			/// Like the user views, this stays null unless it is assigned or decoded.
			/// </summary>
			[ProtoMember(3, Name="playback")]
			public global::LBE.Data.PlaybackData playback { get; set; }
		}
	}
}
