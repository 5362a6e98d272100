/*
 * Response header shared by the RPC messages. It reports error and success, server endpoints, a
 * time offset, mail and notification lists, activity and mojo configs, and create, update and
 * delete view payloads. Six members pair a backing field with a *Specified flag, so presence
 * survives even when the value equals the default; the other members cannot tell a default value
 * from an absent one. Lists start empty, so readers never see null after construction unless a
 * caller assigns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCommonResponse")]
	public class PBCommonResponse
	{
		[ProtoMember(1, Name="activityConfs")]
		public List<global::userconfigs.PBActivityConf> activityConfs { get; set; } = new List<global::userconfigs.PBActivityConf>();

		private string _chatServer;
		[ProtoMember(2, Name="chatServer")]
		public string chatServer
		{
			get { return _chatServer; }
			// Setting chatServer, even to null, sets chatServerSpecified. The same pattern repeats
			// for hasActivationCode, hasMailId, hasMojoConf, offsetInMinute and server.
			set { _chatServer = value; chatServerSpecified = true; }
		}
		public bool chatServerSpecified { get; set; }

		[ProtoMember(3, Name="city")]
		public global::view.PBViewUser city { get; set; }

		[ProtoMember(4, Name="create")]
		public global::view.PBViewCreate create { get; set; }

		[ProtoMember(5, Name="delete")]
		public global::view.PBViewDelete delete { get; set; }

		/// <summary>
		/// This field has no presence flag, so an error of 0 and a missing error look the same to
		/// the reader.
		/// </summary>
		[ProtoMember(6, Name="error")]
		public int error { get; set; }

		[ProtoMember(7, Name="hasActConf")]
		public bool hasActConf { get; set; }

		private bool _hasActivationCode;
		[ProtoMember(8, Name="hasActivationCode")]
		public bool hasActivationCode
		{
			get { return _hasActivationCode; }
			set { _hasActivationCode = value; hasActivationCodeSpecified = true; }
		}
		public bool hasActivationCodeSpecified { get; set; }

		private bool _hasMailId;
		[ProtoMember(9, Name="hasMailId")]
		public bool hasMailId
		{
			get { return _hasMailId; }
			set { _hasMailId = value; hasMailIdSpecified = true; }
		}
		public bool hasMailIdSpecified { get; set; }

		private bool _hasMojoConf;
		[ProtoMember(10, Name="hasMojoConf")]
		public bool hasMojoConf
		{
			get { return _hasMojoConf; }
			set { _hasMojoConf = value; hasMojoConfSpecified = true; }
		}
		public bool hasMojoConfSpecified { get; set; }

		[ProtoMember(11, Name="hasMysterSummon")]
		public bool hasMysterSummon { get; set; }

		[ProtoMember(12, Name="mailIds")]
		public List<long> mailIds { get; set; } = new List<long>();

		[ProtoMember(13, Name="mojoConfs")]
		public List<global::userconfigs.PBMojoConf> mojoConfs { get; set; } = new List<global::userconfigs.PBMojoConf>();

		[ProtoMember(14, Name="mysterySummon")]
		public global::userconfigs.PBMysterySummonConf mysterySummon { get; set; }

		[ProtoMember(15, Name="notifications")]
		public List<global::view.PBViewNotification> notifications { get; set; } = new List<global::view.PBViewNotification>();

		private int _offsetInMinute;
		[ProtoMember(16, Name="offsetInMinute")]
		public int offsetInMinute
		{
			get { return _offsetInMinute; }
			// The flag lets a sender mark an offset of 0 as present, which plain int fields such
			// as error cannot do.
			set { _offsetInMinute = value; offsetInMinuteSpecified = true; }
		}
		public bool offsetInMinuteSpecified { get; set; }

		private string _server;
		[ProtoMember(17, Name="server")]
		public string server
		{
			get { return _server; }
			set { _server = value; serverSpecified = true; }
		}
		public bool serverSpecified { get; set; }

		[ProtoMember(18, Name="success")]
		public bool success { get; set; }

		[ProtoMember(19, Name="thirdPartyMojoConf")]
		public global::userconfigs.PBMojoConf thirdPartyMojoConf { get; set; }

		[ProtoMember(20, Name="update")]
		public global::view.PBViewUpdate update { get; set; }
	}
}
