/*
 * Describes a notification by an int type under tag 1, alongside nested contracts for a type enum,
 * notification data and a Pair.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewNotification")]
	public class PBViewNotification
	{
		/// <summary>
		/// A plain int rather than the nested PBNotificationType enum, so any number round-trips
		/// unchanged.
		/// </summary>
		[ProtoMember(1, Name="type")]
		public int type { get; set; }

		[ProtoContract(Name="PBNotificationType")]
		public enum PBNotificationType
		{

		}

		[Serializable, ProtoContract(Name="PBViewNotificationData")]
		public class PBViewNotificationData
		{
		}

		[Serializable, ProtoContract(Name="Pair")]
		public class Pair
		{
		}
	}
}
