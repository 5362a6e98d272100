/*
 * Models an alliance view as a protobuf-net message: an embedded simple summary, applicant and
 * member lists, and three boolean flags. Each flag pairs a private backing field with a Specified
 * property, which protobuf-net reads to decide whether to write the field, so an explicitly set
 * false can be told apart from one never set.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewAlliance")]
	public class PBViewAlliance
	{
		[ProtoMember(1, Name="allianceSimple")]
		public PBViewAllianceSimple allianceSimple { get; set; }

		[ProtoMember(2, Name="applicant")]
		public List<PBViewUserSimple> applicant { get; set; } = new List<PBViewUserSimple>();

		private bool _hasApps;
		[ProtoMember(3, Name="hasApps")]
		public bool hasApps
		{
			get { return _hasApps; }
			// Any assignment, false included, turns hasAppsSpecified on; for example hasApps =
			// false on a new instance makes tag 3 get written, while an untouched instance omits
			// it. Reading the field back also goes through this setter.
			set { _hasApps = value; hasAppsSpecified = true; }
		}
		/// <summary>
		/// Setting this back to false after an assignment omits tag 3 again without changing the
		/// stored value.
		/// </summary>
		public bool hasAppsSpecified { get; set; }

		private bool _hasMembers;
		[ProtoMember(4, Name="hasMembers")]
		public bool hasMembers
		{
			get { return _hasMembers; }
			set { _hasMembers = value; hasMembersSpecified = true; }
		}
		public bool hasMembersSpecified { get; set; }

		[ProtoMember(5, Name="members")]
		public List<PBViewAllianceMember> members { get; set; } = new List<PBViewAllianceMember>();

		private bool _userHasAlliance;
		[ProtoMember(6, Name="userHasAlliance")]
		public bool userHasAlliance
		{
			get { return _userHasAlliance; }
			set { _userHasAlliance = value; userHasAllianceSpecified = true; }
		}
		public bool userHasAllianceSpecified { get; set; }

		[ProtoContract(Name="PBAllianceTitle")]
		public enum PBAllianceTitle
		{

		}
	}
}
