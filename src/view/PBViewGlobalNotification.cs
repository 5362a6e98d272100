/*
 * Declares a notification contract with nested PBViewL10nKeyValue, which itself nests PBExtraMsg;
 * each level gets its own serializer.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewGlobalNotification")]
	public class PBViewGlobalNotification
	{
		[Serializable, ProtoContract(Name="PBViewL10nKeyValue")]
		public class PBViewL10nKeyValue
		{
			[Serializable, ProtoContract(Name="PBExtraMsg")]
			public class PBExtraMsg
			{
			}
		}
	}
}
