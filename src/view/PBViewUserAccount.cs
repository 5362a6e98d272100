/*
 * Holds an account's email and password strings and a long id; a null string is left out when
 * writing.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserAccount")]
	public class PBViewUserAccount
	{
		[ProtoMember(1, Name="email")]
		public string email { get; set; }

		[ProtoMember(2, Name="password")]
		public string password { get; set; }

		[ProtoMember(3, Name="id")]
		public long id { get; set; }
	}
}
