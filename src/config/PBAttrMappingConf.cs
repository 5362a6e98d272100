/*
 * Holds seven int lists: value, shoot, dodge, critical, tenacity, elementMastery and
 * elementResistance. Each list sits under its own tag and starts empty. Wire fields with unmapped
 * tags are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBAttrMappingConf")]
	public class PBAttrMappingConf : IExtensible
	{
		private IExtension extensionObject;

		/// <summary>
		/// Nothing ties the lengths of the seven lists together, so code that indexes several of
		/// them with one index must check each Count.
		/// </summary>
		[ProtoMember(1, Name="value")]
		public List<int> value { get; set; } = new List<int>();

		[ProtoMember(2, Name="shoot")]
		public List<int> shoot { get; set; } = new List<int>();

		[ProtoMember(3, Name="dodge")]
		public List<int> dodge { get; set; } = new List<int>();

		[ProtoMember(4, Name="critical")]
		public List<int> critical { get; set; } = new List<int>();

		[ProtoMember(5, Name="tenacity")]
		public List<int> tenacity { get; set; } = new List<int>();

		[ProtoMember(6, Name="elementMastery")]
		public List<int> elementMastery { get; set; } = new List<int>();

		[ProtoMember(7, Name="elementResistance")]
		public List<int> elementResistance { get; set; } = new List<int>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
