using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewAlliance")]
	public class PBViewAlliance
	{
		[ProtoMember(1, Name="allianceSimple")]
		public int allianceSimple { get; set; }

		[ProtoMember(2, Name="applicant")]
		public int applicant { get; set; }

		private int _hasApps;
		[ProtoMember(3, Name="hasApps")]
		public int hasApps
		{
			get { return _hasApps; }
			set { _hasApps = value; hasAppsSpecified = true; }
		}
		public bool hasAppsSpecified { get; set; }

		private int _hasMembers;
		[ProtoMember(4, Name="hasMembers")]
		public int hasMembers
		{
			get { return _hasMembers; }
			set { _hasMembers = value; hasMembersSpecified = true; }
		}
		public bool hasMembersSpecified { get; set; }

		[ProtoMember(5, Name="members")]
		public int members { get; set; }

		private int _userHasAlliance;
		[ProtoMember(6, Name="userHasAlliance")]
		public int userHasAlliance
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
