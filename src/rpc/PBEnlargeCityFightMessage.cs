/*
 * Defines the protobuf-net contract for one enlarge-city-fight call: a wrapper with common request
 * and response headers, plus nested request and response bodies. The request body is empty. The
 * response returns levelled-up heroes, rewards and a battle summary, all taken from the view
 * namespace.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEnlargeCityFightMessage")]
	public class PBEnlargeCityFightMessage
	{
		/// <summary>
		/// Field identity on the wire is the tag number, not the name or declaration order. In this
		/// wrapper the response pair takes tags 1–2 and the request pair takes tags 3–4, which
		/// differs from several sibling messages, so don't copy tag numbers between messages.
		/// </summary>
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBEnlargeCityFightMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBEnlargeCityFightMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The list starts empty rather than null, so a response with no levelled heroes reads
			/// back as an empty list.
			/// </summary>
			[ProtoMember(1, Name="heroLevelUp")]
			public List<global::view.PBViewHero> heroLevelUp { get; set; } = new List<global::view.PBViewHero>();

			[ProtoMember(2, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();

			/// <summary>
			/// A reference field with no list default, so it stays null when the response omits it.
			/// </summary>
			[ProtoMember(3, Name="summary")]
			public global::view.PBBattleSummaryMessage summary { get; set; }
		}

		[ProtoContract(Name="PBResultType")]
		public enum PBResultType
		{

		}
	}
}
