/*
 * Holds one field, vipLevel; a new Account leaves it at 0.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserVip")]
	public class PBViewUserVip
	{
		[ProtoMember(1, Name="vipLevel")]
		public int vipLevel { get; set; }
	}
}
