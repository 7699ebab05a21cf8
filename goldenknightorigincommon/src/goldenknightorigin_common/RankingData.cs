/*
 * Declares the RankingData message contract: a nickname on field 1 and three unsigned kill
 * counters on fields 2 to 4, each paired with a Specified flag. Setting a property does not set
 * its flag, so a value is serialized only after its matching Specified property is also set to
 * true. ResetX clears the flag and leaves the value as it was.
 */
namespace goldenknightorigin_common
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankingData")]
  public partial class RankingData : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NickName { get; set; }

    public bool ShouldSerializeNickName() => NickNameSpecified;
    public void ResetNickName() => NickNameSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool NickNameSpecified { get; set; }
    /// <summary>
    /// TwosComplement means a plain varint, not ZigZag, which suits an unsigned counter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TotalKillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint TotalKillCount { get; set; }

    public bool ShouldSerializeTotalKillCount() => TotalKillCountSpecified;
    public void ResetTotalKillCount() => TotalKillCountSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool TotalKillCountSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HightKillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint HightKillCount { get; set; }

    public bool ShouldSerializeHightKillCount() => HightKillCountSpecified;
    public void ResetHightKillCount() => HightKillCountSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool HightKillCountSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NowKillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint NowKillCount { get; set; }

    public bool ShouldSerializeNowKillCount() => NowKillCountSpecified;
    public void ResetNowKillCount() => NowKillCountSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool NowKillCountSpecified { get; set; }
    /// <summary>
    /// Holds the unknown fields read from the wire; GetExtensionObject creates it only when
    /// createIfMissing is true, and it stays null until then.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
