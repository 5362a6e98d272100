/*
 * The outer class and both nested bodies tag no fields, so none of them carries data on the wire.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEquipBreakOutMessage")]
	public class PBEquipBreakOutMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
