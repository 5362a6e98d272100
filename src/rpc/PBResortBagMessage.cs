/*
 * A protobuf-net envelope with the common headers and call bodies at tags 1 to 4. Its request and
 * response bodies carry no fields, and it also declares a nested Category enum.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBResortBagMessage")]
	public class PBResortBagMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBResortBagMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBResortBagMessage.PBResponse response { get; set; }

		/// <summary>
		/// Has no named members, so any integer value cast to it matches no declared name.
		/// </summary>
		[ProtoContract(Name="Category")]
		public enum Category
		{

		}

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
