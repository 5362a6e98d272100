/*
 * Carries a user's public profile as thirteen protobuf fields; the first twelve use setters that
 * raise a matching Specified flag, marking the field present even when it is set to a default.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserSimple")]
	public class PBViewUserSimple
	{
		private string _email;
		[ProtoMember(1, Name="email")]
		public string email
		{
			get { return _email; }
			// Assigning null here still sets emailSpecified to true; presence follows the
			// assignment, not the value.
			set { _email = value; emailSpecified = true; }
		}
		public bool emailSpecified { get; set; }

		private int _icon;
		[ProtoMember(2, Name="icon")]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; iconSpecified = true; }
		}
		public bool iconSpecified { get; set; }

		/// <summary>
		/// Account fills this by casting its long id to int.
		/// </summary>
		private int _id;
		[ProtoMember(3, Name="id")]
		public int id
		{
			get { return _id; }
			set { _id = value; idSpecified = true; }
		}
		public bool idSpecified { get; set; }

		private bool _isSetName;
		[ProtoMember(4, Name="isSetName")]
		public bool isSetName
		{
			get { return _isSetName; }
			// Account assigns false here for a new player, which still marks the field present.
			set { _isSetName = value; isSetNameSpecified = true; }
		}
		public bool isSetNameSpecified { get; set; }

		private string _name;
		[ProtoMember(5, Name="name")]
		public string name
		{
			get { return _name; }
			set { _name = value; nameSpecified = true; }
		}
		public bool nameSpecified { get; set; }

		private int _reg_finished;
		[ProtoMember(6, Name="reg_finished")]
		public int reg_finished
		{
			get { return _reg_finished; }
			set { _reg_finished = value; reg_finishedSpecified = true; }
		}
		public bool reg_finishedSpecified { get; set; }

		private int _renameWaitTime;
		[ProtoMember(7, Name="renameWaitTime")]
		public int renameWaitTime
		{
			get { return _renameWaitTime; }
			set { _renameWaitTime = value; renameWaitTimeSpecified = true; }
		}
		public bool renameWaitTimeSpecified { get; set; }

		private int _serverId;
		[ProtoMember(8, Name="serverId")]
		public int serverId
		{
			get { return _serverId; }
			set { _serverId = value; serverIdSpecified = true; }
		}
		public bool serverIdSpecified { get; set; }

		/// <summary>
		/// Typed as int rather than the nested UserSex enum, so any number passes through
		/// unchanged.
		/// </summary>
		private int _sex;
		[ProtoMember(9, Name="sex")]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; sexSpecified = true; }
		}
		public bool sexSpecified { get; set; }

		private string _sign;
		[ProtoMember(10, Name="sign")]
		public string sign
		{
			get { return _sign; }
			set { _sign = value; signSpecified = true; }
		}
		public bool signSpecified { get; set; }

		private int _tutorial_finished;
		[ProtoMember(11, Name="tutorial_finished")]
		public int tutorial_finished
		{
			get { return _tutorial_finished; }
			set { _tutorial_finished = value; tutorial_finishedSpecified = true; }
		}
		public bool tutorial_finishedSpecified { get; set; }

		private string _vip;
		[ProtoMember(12, Name="vip")]
		public string vip
		{
			get { return _vip; }
			set { _vip = value; vipSpecified = true; }
		}
		public bool vipSpecified { get; set; }

		/// <summary>
		/// Declares no named values; its serializer is the separate
		/// PBViewUserSimpleUserSexSerializer.
		/// </summary>
		[ProtoContract(Name="UserSex")]
		public enum UserSex
		{

		}

		/// <summary>
		/// Only level uses a plain auto-property with no Specified flag, so its presence is not
		/// tracked.
		/// </summary>
		[ProtoMember(13, Name="level")]
		public int level { get; set; }
	}
}
