/*
 * Declares the alliance war layout contract with nested PBCell and PBColumn contracts, each given
 * its own serializer.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewAllianceWarLayout")]
	public class PBViewAllianceWarLayout
	{
		[Serializable, ProtoContract(Name="PBCell")]
		public class PBCell
		{
		}

		[Serializable, ProtoContract(Name="PBColumn")]
		public class PBColumn
		{
		}
	}
}
