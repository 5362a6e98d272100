using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetServerListMessage2")]
	public class PBGetServerListMessage2
	{
		[ProtoMember(1, Name="response")]
		public PBGetServerListMessage2.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			private string _backupBundleUrl;
			[ProtoMember(1, Name="backupBundleUrl")]
			public string backupBundleUrl
			{
				get { return _backupBundleUrl; }
				set { _backupBundleUrl = value; backupBundleUrlSpecified = true; }
			}
			public bool backupBundleUrlSpecified { get; set; }

			[ProtoMember(2, Name="basechecksum")]
			public int basechecksum { get; set; }

			[ProtoMember(3, Name="bundleUrl")]
			public string bundleUrl { get; set; }

			private int _clearCache;
			[ProtoMember(4, Name="clearCache")]
			public int clearCache
			{
				get { return _clearCache; }
				set { _clearCache = value; clearCacheSpecified = true; }
			}
			public bool clearCacheSpecified { get; set; }

			[ProtoMember(5, Name="mustUpgrade")]
			public int mustUpgrade { get; set; }

			[ProtoMember(6, Name="needUpgrade")]
			public int needUpgrade { get; set; }

			[ProtoMember(7, Name="pchecksum")]
			public int pchecksum { get; set; }

			[ProtoMember(8, Name="upgradeText")]
			public string upgradeText { get; set; }

			[ProtoMember(9, Name="url")]
			public string url { get; set; }
		}
	}
}
