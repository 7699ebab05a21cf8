/*
 * Declares the SelectUnitGachaData contract: a counter, a LastDT string, a selected unit id and
 * five additional unit ids on fields 1 to 8. As in the other contracts, each property is written
 * only while its Specified flag is true, and assigning a value does not set that flag. ResetX
 * drops a field from the output but keeps its value in memory. Unknown fields are preserved
 * through IExtensible.
 */
namespace goldenknightorigin_common
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectUnitGachaData")]
  public partial class SelectUnitGachaData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1, written as a varint; Cnt = 0 with CntSpecified true still produces the bytes 0x08
    /// 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Cnt { get; set; }

    public bool ShouldSerializeCnt() => CntSpecified;
    public void ResetCnt() => CntSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool CntSpecified { get; set; }
    /// <summary>
    /// The only string field in this contract, carried length-delimited on field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LastDT", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LastDT { get; set; }

    public bool ShouldSerializeLastDT() => LastDTSpecified;
    public void ResetLastDT() => LastDTSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool LastDTSpecified { get; set; }
    /// <summary>
    /// The contract Name matches the property name as spelled here, so the two must change
    /// together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GachaSelectUnidId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint GachaSelectUnidId { get; set; }

    public bool ShouldSerializeGachaSelectUnidId() => GachaSelectUnidIdSpecified;
    public void ResetGachaSelectUnidId() => GachaSelectUnidIdSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool GachaSelectUnidIdSpecified { get; set; }
    /// <summary>
    /// AddGachaUnitId_1 to _5 are separate scalar fields rather than a repeated list, so exactly
    /// five slots exist. Each one has its own flag, and a slot with a cleared flag is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AddGachaUnitId_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AddGachaUnitId_1 { get; set; }

    public bool ShouldSerializeAddGachaUnitId_1() => AddGachaUnitId_1Specified;
    public void ResetAddGachaUnitId_1() => AddGachaUnitId_1Specified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool AddGachaUnitId_1Specified { get; set; }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AddGachaUnitId_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AddGachaUnitId_2 { get; set; }

    public bool ShouldSerializeAddGachaUnitId_2() => AddGachaUnitId_2Specified;
    public void ResetAddGachaUnitId_2() => AddGachaUnitId_2Specified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool AddGachaUnitId_2Specified { get; set; }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AddGachaUnitId_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AddGachaUnitId_3 { get; set; }

    public bool ShouldSerializeAddGachaUnitId_3() => AddGachaUnitId_3Specified;
    public void ResetAddGachaUnitId_3() => AddGachaUnitId_3Specified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool AddGachaUnitId_3Specified { get; set; }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AddGachaUnitId_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AddGachaUnitId_4 { get; set; }

    public bool ShouldSerializeAddGachaUnitId_4() => AddGachaUnitId_4Specified;
    public void ResetAddGachaUnitId_4() => AddGachaUnitId_4Specified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool AddGachaUnitId_4Specified { get; set; }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AddGachaUnitId_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint AddGachaUnitId_5 { get; set; }

    public bool ShouldSerializeAddGachaUnitId_5() => AddGachaUnitId_5Specified;
    public void ResetAddGachaUnitId_5() => AddGachaUnitId_5Specified = false;

    /// <summary>
    /// Clearing this flag through ResetAddGachaUnitId_5 removes field 8 from the next write without
    /// zeroing the value.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    public bool AddGachaUnitId_5Specified { get; set; }
    /// <summary>
    /// Null until the reader stores unknown fields or a caller asks for it with createIfMissing
    /// true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
