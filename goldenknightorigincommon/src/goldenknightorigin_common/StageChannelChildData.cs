/*
 * Declares the StageChannelChildData contract: three unsigned values on fields 1 to 3, each with a
 * Specified flag that controls whether it is written. It appears on the wire nested inside
 * StageChannelData, one length-delimited entry per instance.
 */
namespace goldenknightorigin_common
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageChannelChildData")]
  public partial class StageChannelChildData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ChannelIdx of 0 is sent only when ChannelIdxSpecified is true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChannelIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ChannelIdx { get; set; }

    public bool ShouldSerializeChannelIdx() => ChannelIdxSpecified;
    public void ResetChannelIdx() => ChannelIdxSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool ChannelIdxSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint UserCount { get; set; }

    public bool ShouldSerializeUserCount() => UserCountSpecified;
    public void ResetUserCount() => UserCountSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool UserCountSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint MaxCount { get; set; }

    public bool ShouldSerializeMaxCount() => MaxCountSpecified;
    public void ResetMaxCount() => MaxCountSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool MaxCountSpecified { get; set; }
    /// <summary>
    /// Keeps unknown fields of one list entry, so each child round-trips its own extensions.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
