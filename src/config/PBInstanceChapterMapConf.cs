/*
 * A protobuf-net message holding an optional integer id and an optional string, each stored in a
 * nullable field so that "unset" differs from a default value. The Specified properties and the
 * ShouldSerialize/Reset pairs let the serializer skip unset fields, and unknown fields go to an
 * extension object.
 */
namespace config
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="PBInstanceChapterMapConf")]
    public class PBInstanceChapterMapConf : IExtensible
    {
        private int? _instanceId;
        private string _content;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="instanceId", DataFormat=DataFormat.TwosComplement)]
        public int instanceId
        {
            // An unset id reads as 0, so only instanceIdSpecified tells a stored 0 from a missing
            // one.
            get { return this._instanceId ?? default(int); }
            set { this._instanceId = value; }
        }
        [Browsable(false), XmlIgnore]
        public bool instanceIdSpecified
        {
            get { return (this._instanceId != null); }
            set
            {
                // Acts only when the requested state differs from the current one: true stores the
                // current reading (0), false clears it.
                if (value == (this._instanceId == null))
                {
                    this._instanceId = value ? new int?(this.instanceId) : null;
                }
            }
        }
        private bool ShouldSerializeinstanceId()
        {
            return this.instanceIdSpecified;
        }
        private void ResetinstanceId()
        {
            this.instanceIdSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="content", DataFormat=DataFormat.Default)]
        public string content
        {
            // Unset content reads as "", while contentSpecified stays false.
            get { return (this._content ?? ""); }
            set { this._content = value; }
        }
        [Browsable(false), XmlIgnore]
        public bool contentSpecified
        {
            get { return this._content != null; }
            set { if (value == (this._content == null)) this._content = value ? this.content : null; }
        }
        private bool ShouldSerializecontent()
        {
            return this.contentSpecified;
        }
        private void Resetcontent()
        {
            this.contentSpecified = false;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
