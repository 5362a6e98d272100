/*
 * Holds altar state: a hasTechs flag and a sacrificePoint, each tracked by a Specified flag, plus
 * a techs list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserAltar")]
	public class PBViewUserAltar
	{
		private bool _hasTechs;
		[ProtoMember(1, Name="hasTechs")]
		public bool hasTechs
		{
			get { return _hasTechs; }
			set { _hasTechs = value; hasTechsSpecified = true; }
		}
		public bool hasTechsSpecified { get; set; }

		/// <summary>
		/// As with hasTechs, any assignment (zero included) raises sacrificePointSpecified; while
		/// unassigned, tag 2 is not written.
		/// </summary>
		private int _sacrificePoint;
		[ProtoMember(2, Name="sacrificePoint")]
		public int sacrificePoint
		{
			get { return _sacrificePoint; }
			set { _sacrificePoint = value; sacrificePointSpecified = true; }
		}
		public bool sacrificePointSpecified { get; set; }

		/// <summary>
		/// An empty techs list writes nothing, so hasTechs is carried separately at tag 1.
		/// </summary>
		[ProtoMember(3, Name="techs")]
		public List<PBViewUserTech> techs { get; set; } = new List<PBViewUserTech>();
	}
}
