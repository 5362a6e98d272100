/*
 * Wire contract for listing crusade friends. The request is empty and the response returns a list
 * of FriendHero entries, each wrapping one simple user view. Tags here put response at 2 and
 * request at 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadeFriendMessage")]
	public class PBCrusadeFriendMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBCrusadeFriendMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBCrusadeFriendMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="FriendHero")]
		public class FriendHero
		{
			[ProtoMember(1, Name="user")]
			public global::view.PBViewUserSimple user { get; set; }
		}

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts empty, so a response with no entries yields an empty list rather than null.
			/// </summary>
			[ProtoMember(1, Name="heros")]
			public List<PBCrusadeFriendMessage.FriendHero> heros { get; set; } = new List<PBCrusadeFriendMessage.FriendHero>();
		}
	}
}
