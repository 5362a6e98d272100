/*
 * Empty protobuf contracts for the building speed-up help call, with no serialized members at any
 * level.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHelpBuildingSpeedMessage")]
	public class PBHelpBuildingSpeedMessage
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
