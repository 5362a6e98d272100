/*
 * Declares three member-less contracts, PBLoginConf, PBRequest and PBResponse, inside the login
 * type; each encodes to zero bytes through PBSer.
 */
using System;
using ProtoBuf;

namespace com.zenmera.highlordserver.proto.chat
{
	[Serializable, ProtoContract(Name="PBChatLoginMessage")]
	public class PBChatLoginMessage
	{
		[Serializable, ProtoContract(Name="PBLoginConf")]
		public class PBLoginConf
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
