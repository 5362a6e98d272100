using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	/// <summary>
	/// Groups instance rows into normalInstances and eliteInstances, both lists of
	/// PBInstanceItemConf, plus the instanceArts list. Each list starts empty. Which list a row
	/// sits in and that row's own type field are separate values, and nothing here keeps them in
	/// agreement.
	/// </summary>
	[Serializable, ProtoContract(Name="PBInstanceNewConf")]
	public class PBInstanceNewConf : IExtensible
	{
		private IExtension extensionObject;

		[ProtoMember(1, Name="normalInstances")]
		public List<PBInstanceItemConf> normalInstances { get; set; } = new List<PBInstanceItemConf>();

		[ProtoMember(2, Name="eliteInstances")]
		public List<PBInstanceItemConf> eliteInstances { get; set; } = new List<PBInstanceItemConf>();

		[ProtoMember(3, Name="instanceArts")]
		public List<PBInstanceArtConf> instanceArts { get; set; } = new List<PBInstanceArtConf>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
