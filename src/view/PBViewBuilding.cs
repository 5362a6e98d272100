/*
 * Places one building on the map by its center coordinates and carries its level, type, time left
 * and a 64-bit id. Nested contracts declare a produce-type enum and a production message.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewBuilding")]
	public class PBViewBuilding
	{
		[ProtoMember(1, Name="centerX")]
		public int centerX { get; set; }

		[ProtoMember(2, Name="centerY")]
		public int centerY { get; set; }

		[ProtoMember(3, Name="level")]
		public int level { get; set; }

		[ProtoMember(4, Name="type")]
		public int type { get; set; }

		[ProtoMember(5, Name="timeLeft")]
		public int timeLeft { get; set; }

		/// <summary>
		/// A long, unlike the int fields above, so ids above 2147483647 survive the round trip.
		/// </summary>
		[ProtoMember(6, Name="id")]
		public long id { get; set; }

		[ProtoContract(Name="PBProduceType")]
		public enum PBProduceType
		{

		}

		[Serializable, ProtoContract(Name="PBViewBuildingProduction")]
		public class PBViewBuildingProduction
		{
		}
	}
}
