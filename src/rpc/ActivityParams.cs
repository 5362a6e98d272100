/*
 * Protobuf message carrying one int, valueInt, as field 1.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="ActivityParams")]
	public class ActivityParams
	{
		[ProtoMember(1, Name="valueInt")]
		public int valueInt { get; set; }
	}
}
