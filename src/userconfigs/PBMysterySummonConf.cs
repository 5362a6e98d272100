/*
 * Declares a protobuf-net message with one optional reward in field 1, a reward list in field 2,
 * and a store for unknown fields.
 */
namespace userconfigs
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMysterySummonConf")]
  public class PBMysterySummonConf : global::ProtoBuf.IExtensible
  {
    public PBMysterySummonConf() {}
    
    /// <summary>
    /// Starts null; a null reward matches the declared default and is left out when written.
    /// </summary>
    private view.PBViewReward _weeklyReward = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"weeklyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public view.PBViewReward weeklyReward
    {
      get { return _weeklyReward; }
      set { _weeklyReward = value; }
    }
    /// <summary>
    /// Readonly, so the list is never null; with no setter, protobuf-net adds decoded items to this
    /// instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<view.PBViewReward> _dailyReward = new global::System.Collections.Generic.List<view.PBViewReward>();
    [global::ProtoBuf.ProtoMember(2, Name=@"dailyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<view.PBViewReward> dailyReward
    {
      get { return _dailyReward; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the extension store only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
