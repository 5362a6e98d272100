/*
 * Protobuf-net envelope for login. The request carries email, password and serverId, and the
 * response returns a single token string.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBLoginMessage")]
	public class PBLoginMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBLoginMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBLoginMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// These strings have no initializer, so an omitted field decodes as null.
			/// </summary>
			[ProtoMember(1, Name="email")]
			public string email { get; set; }

			[ProtoMember(2, Name="password")]
			public string password { get; set; }

			[ProtoMember(3, Name="serverId")]
			public int serverId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Likewise, this is null when the sender leaves it unset.
			/// </summary>
			[ProtoMember(1, Name="token")]
			public string token { get; set; }
		}
	}
}
