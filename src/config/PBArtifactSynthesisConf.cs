/*
 * Gives one synthesis entry as a gid and a count. Specified flags record which of the two was
 * assigned, and the extension object keeps any fields whose tags are not mapped.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBArtifactSynthesisConf")]
	public class PBArtifactSynthesisConf : IExtensible
	{
		private IExtension extensionObject;

		private int _gid;
		[ProtoMember(1, Name="gid")]
		public int gid
		{
			get { return _gid; }
			set { _gid = value; gidSpecified = true; }
		}
		public bool gidSpecified { get; set; }

		private int _count;
		[ProtoMember(2, Name="count")]
		public int count
		{
			get { return _count; }
			// Assigning count = 0 still sets countSpecified to true, so zero and never-set stay
			// distinct.
			set { _count = value; countSpecified = true; }
		}
		public bool countSpecified { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
