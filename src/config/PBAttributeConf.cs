/*
 * Describes one attribute row: a gid, the attr and desc strings, a nameId, an icon, and two int
 * display settings. Every setter writes its private field and sets the matching Specified flag, so
 * an explicit 0 or null is kept apart from a field never assigned. Unmapped wire fields are kept
 * in the extension object.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBAttributeConf")]
	public class PBAttributeConf : IExtensible
	{
		private IExtension extensionObject;

		private int _gid;
		[ProtoMember(1, Name="gid")]
		public int gid
		{
			get { return _gid; }
			set { _gid = value; gidSpecified = true; }
		}
		/// <summary>
		/// Setting this flag back to false does not reset _gid, and the getter still returns the
		/// old number.
		/// </summary>
		public bool gidSpecified { get; set; }

		private string _attr;
		[ProtoMember(2, Name="attr")]
		public string attr
		{
			get { return _attr; }
			set { _attr = value; attrSpecified = true; }
		}
		/// <summary>
		/// The setter ignores the value, so assigning null still marks attrSpecified as true.
		/// </summary>
		public bool attrSpecified { get; set; }

		private string _desc;
		[ProtoMember(3, Name="desc")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; descSpecified = true; }
		}
		public bool descSpecified { get; set; }

		private string _nameId;
		[ProtoMember(4, Name="nameId")]
		public string nameId
		{
			get { return _nameId; }
			set { _nameId = value; nameIdSpecified = true; }
		}
		public bool nameIdSpecified { get; set; }

		private string _icon;
		[ProtoMember(5, Name="icon")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; iconSpecified = true; }
		}
		public bool iconSpecified { get; set; }

		/// <summary>
		/// showDetail and specialShow are ints, not bools, so any number round-trips, not only 0
		/// and 1.
		/// </summary>
		private int _showDetail;
		[ProtoMember(6, Name="showDetail")]
		public int showDetail
		{
			get { return _showDetail; }
			set { _showDetail = value; showDetailSpecified = true; }
		}
		public bool showDetailSpecified { get; set; }

		private int _specialShow;
		[ProtoMember(7, Name="specialShow")]
		public int specialShow
		{
			get { return _specialShow; }
			set { _specialShow = value; specialShowSpecified = true; }
		}
		public bool specialShowSpecified { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
