/*
 * Gives a float damage rate for one pair of attackType and armorType strings. Each setter marks
 * its own Specified flag, and wire fields with unmapped tags go to the extension object.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBAttackArmorConf")]
	public class PBAttackArmorConf : IExtensible
	{
		private IExtension extensionObject;

		private string _attackType;
		[ProtoMember(1, Name="attackType")]
		public string attackType
		{
			get { return _attackType; }
			// The setter never looks at the value, so assigning null still sets
			// attackTypeSpecified to true.
			set { _attackType = value; attackTypeSpecified = true; }
		}
		public bool attackTypeSpecified { get; set; }

		private string _armorType;
		[ProtoMember(2, Name="armorType")]
		public string armorType
		{
			get { return _armorType; }
			set { _armorType = value; armorTypeSpecified = true; }
		}
		/// <summary>
		/// Clearing this flag later leaves _armorType as it is, and the getter still returns the
		/// old string.
		/// </summary>
		public bool armorTypeSpecified { get; set; }

		private float _rate;
		[ProtoMember(3, Name="rate")]
		public float rate
		{
			get { return _rate; }
			// rate is a float, so a decoded value has single precision only.
			set { _rate = value; rateSpecified = true; }
		}
		public bool rateSpecified { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
