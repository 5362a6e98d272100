/*
 * Request header shared by the RPC messages. It holds config version, token and version strings,
 * plus an instanceMd5 whose presence is tracked separately.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCommonRequest")]
	public class PBCommonRequest
	{
		[ProtoMember(1, Name="confVersion")]
		public string confVersion { get; set; }

		private string _instanceMd5;
		[ProtoMember(2, Name="instanceMd5")]
		public string instanceMd5
		{
			get { return _instanceMd5; }
			// Any assignment, null included, sets instanceMd5Specified; clear that flag to keep
			// the field off the wire.
			set { _instanceMd5 = value; instanceMd5Specified = true; }
		}
		public bool instanceMd5Specified { get; set; }

		[ProtoMember(3, Name="token")]
		public string token { get; set; }

		[ProtoMember(4, Name="version")]
		public string version { get; set; }
	}
}
