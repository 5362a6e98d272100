/*
 * Configuration record for a looping reward, read and written with protobuf-net. It declares
 * fields 3 to 6 only, and the IExtensible hook keeps any other fields found on the wire in
 * extensionObject, so they survive a read-then-write round trip. Each value property pairs with a
 * Specified flag that its setter raises.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBLoopRewardConf")]
	public class PBLoopRewardConf : IExtensible
	{
		private IExtension extensionObject;

		private bool _isMonthCard;
		[ProtoMember(3, Name="isMonthCard")]
		public bool isMonthCard
		{
			get { return _isMonthCard; }
			// The flag is raised on every assignment, including those made while reading. This
			// lets an explicit false be told apart from a value that was never set.
			set { _isMonthCard = value; isMonthCardSpecified = true; }
		}
		public bool isMonthCardSpecified { get; set; }

		private string _nameId;
		[ProtoMember(4, Name="nameId")]
		public string nameId
		{
			get { return _nameId; }
			set { _nameId = value; nameIdSpecified = true; }
		}
		public bool nameIdSpecified { get; set; }

		private string _contentId;
		[ProtoMember(5, Name="contentId")]
		public string contentId
		{
			get { return _contentId; }
			set { _contentId = value; contentIdSpecified = true; }
		}
		public bool contentIdSpecified { get; set; }

		private string _descriptionText;
		[ProtoMember(6, Name="descriptionText")]
		public string descriptionText
		{
			get { return _descriptionText; }
			set { _descriptionText = value; descriptionTextSpecified = true; }
		}
		public bool descriptionTextSpecified { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// With createIfMissing false this can return null while nothing unknown has been
			// stored. With true the store is created on first use.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
