/*
 * Records a friend gift by its 64-bit id together with an int friendId.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewFriendGift")]
	public class PBViewFriendGift
	{
		[ProtoMember(1, Name="friendId")]
		public int friendId { get; set; }

		[ProtoMember(2, Name="id")]
		public long id { get; set; }
	}
}
