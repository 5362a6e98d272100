/*
 * Holds one tech entry: a key tracked through keySpecified, a list of int levels, and an empty
 * nested PBViewTechLevel contract.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserTech")]
	public class PBViewUserTech
	{
		private string _key;
		[ProtoMember(1, Name="key")]
		public string key
		{
			get { return _key; }
			set { _key = value; keySpecified = true; }
		}
		public bool keySpecified { get; set; }

		[ProtoMember(2, Name="techLevel")]
		public List<int> techLevel { get; set; } = new List<int>();

		[Serializable, ProtoContract(Name="PBViewTechLevel")]
		public class PBViewTechLevel
		{
		}
	}
}
