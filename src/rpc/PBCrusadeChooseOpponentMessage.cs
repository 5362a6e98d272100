/*
 * Wire contract for choosing a crusade opponent. The request sends a single int id and the
 * response is empty. The common response and request take tags 1 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadeChooseOpponentMessage")]
	public class PBCrusadeChooseOpponentMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBCrusadeChooseOpponentMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBCrusadeChooseOpponentMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// An id of 0 cannot be distinguished on the wire from one that was never set.
			/// </summary>
			[ProtoMember(1, Name="id")]
			public int id { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
