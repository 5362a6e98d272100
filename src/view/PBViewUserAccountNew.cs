/*
 * Keeps a list of PBViewUserAccount entries alongside a long lastAccountId and an int
 * lastServerId.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserAccountNew")]
	public class PBViewUserAccountNew
	{
		[ProtoMember(1, Name="accounts")]
		public List<PBViewUserAccount> accounts { get; set; } = new List<PBViewUserAccount>();

		/// <summary>
		/// Typed long like PBViewUserAccount.id, so any account id value fits here.
		/// </summary>
		[ProtoMember(2, Name="lastAccountId")]
		public long lastAccountId { get; set; }

		[ProtoMember(3, Name="lastServerId")]
		public int lastServerId { get; set; }
	}
}
