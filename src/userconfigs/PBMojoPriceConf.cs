/*
 * Describes one price entry: an amount with its currency code, a payment method and submethod, a
 * gid, an item string and a float USD price, written by protobuf-net under tags 1 to 7. The three
 * nested enums give the types of the currency and payment fields.
 */
using System;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBMojoPriceConf")]
	public class PBMojoPriceConf
	{
		[ProtoMember(1, Name="amount")]
		public int amount { get; set; }

		[ProtoMember(2, Name="currencyCode")]
		public PBMojoPriceConf.PBCurrencyCode currencyCode { get; set; }

		[ProtoMember(3, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(4, Name="itemId")]
		public string itemId { get; set; }

		[ProtoMember(5, Name="payMethod")]
		public PBMojoPriceConf.PBPayMethod payMethod { get; set; }

		[ProtoMember(6, Name="paySubmethod")]
		public PBMojoPriceConf.PBPaySubmethod paySubmethod { get; set; }

		/// <summary>
		/// Stored as a 32-bit float, so 0.99 reads back as about 0.9900000095; compare prices with
		/// a tolerance, not with equality.
		/// </summary>
		[ProtoMember(7, Name="usdPrice")]
		public float usdPrice { get; set; }

		[ProtoContract(Name="PBCurrencyCode")]
		public enum PBCurrencyCode
		{

		}

		[ProtoContract(Name="PBPayMethod")]
		public enum PBPayMethod
		{

		}

		[ProtoContract(Name="PBPaySubmethod")]
		public enum PBPaySubmethod
		{

		}
	}
}
