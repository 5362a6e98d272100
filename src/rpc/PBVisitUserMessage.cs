/*
 * A protobuf-net envelope that asks about a user by a 64-bit userId. The response returns armyData
 * as a list of ints, scalar powerList and version ints, and a nested PBViewUserSimple at tag 3.
 * That user reference is null when the field is absent. As in PBVisitArmyLayoutMessage,
 * commonRequest sits at tag 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBVisitUserMessage")]
	public class PBVisitUserMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBVisitUserMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBVisitUserMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="userId")]
			public long userId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="armyData")]
			public List<int> armyData { get; set; } = new List<int>();

			[ProtoMember(2, Name="powerList")]
			public int powerList { get; set; }

			/// <summary>
			/// A reference field that stays null when tag 3 is missing, so check it before
			/// dereferencing.
			/// </summary>
			[ProtoMember(3, Name="user")]
			public global::view.PBViewUserSimple user { get; set; }

			[ProtoMember(4, Name="version")]
			public int version { get; set; }
		}
	}
}
