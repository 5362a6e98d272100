/*
 * Links a 64-bit friendId to a gift flag that is left off the wire while it is false.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewFriendRelation")]
	public class PBViewFriendRelation
	{
		[ProtoMember(1, Name="friendId")]
		public long friendId { get; set; }

		[ProtoMember(2, Name="hasSendGift")]
		public bool hasSendGift { get; set; }
	}
}
