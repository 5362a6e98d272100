/*
 * Protobuf-net contract for a server-list exchange. The request sends a channel token, an email, a
 * password and a newUser flag. The response returns bundle URLs, checksums, upgrade flags and
 * text, a url, an email, a password and a server id. Two response members record whether they were
 * set through paired Specified flags, which their setters raise.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetServerListMessage2")]
	public class PBGetServerListMessage2
	{
		[ProtoMember(1, Name="response")]
		public PBGetServerListMessage2.PBResponse response { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="request")]
		public PBGetServerListMessage2.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="channelToken")]
			public string channelToken { get; set; }

			[ProtoMember(2, Name="email")]
			public string email { get; set; }

			[ProtoMember(3, Name="newUser")]
			public bool newUser { get; set; }

			[ProtoMember(4, Name="password")]
			public string password { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Backing field for backupBundleUrl, so the setter can raise backupBundleUrlSpecified
			/// alongside storing the value.
			/// </summary>
			private string _backupBundleUrl;
			[ProtoMember(1, Name="backupBundleUrl")]
			public string backupBundleUrl
			{
				get { return _backupBundleUrl; }
				// Any assignment marks the member present under protobuf-net's Specified
				// convention. While decoding, this setter runs only when tag 1 arrives, so the
				// flag records presence on the wire.
				set { _backupBundleUrl = value; backupBundleUrlSpecified = true; }
			}
			public bool backupBundleUrlSpecified { get; set; }

			[ProtoMember(2, Name="basechecksum")]
			public string basechecksum { get; set; }

			[ProtoMember(3, Name="bundleUrl")]
			public string bundleUrl { get; set; }

			private bool _clearCache;
			[ProtoMember(4, Name="clearCache")]
			public bool clearCache
			{
				get { return _clearCache; }
				// Example: setting clearCache = false sets clearCacheSpecified = true, so the
				// false value is written instead of being skipped as a default.
				set { _clearCache = value; clearCacheSpecified = true; }
			}
			public bool clearCacheSpecified { get; set; }

			[ProtoMember(5, Name="mustUpgrade")]
			public bool mustUpgrade { get; set; }

			[ProtoMember(6, Name="needUpgrade")]
			public bool needUpgrade { get; set; }

			[ProtoMember(7, Name="pchecksum")]
			public string pchecksum { get; set; }

			[ProtoMember(8, Name="upgradeText")]
			public string upgradeText { get; set; }

			[ProtoMember(9, Name="url")]
			public string url { get; set; }

			[ProtoMember(10, Name="email")]
			public string email { get; set; }

			[ProtoMember(11, Name="password")]
			public string password { get; set; }

			[ProtoMember(12, Name="serverId")]
			public int serverId { get; set; }
		}
	}
}
