/*
 * Declares the RewardFieldRewardData contract, with six unsigned counters on fields 1 to 6 and a
 * LastGetDT string on field 7. Each value has a companion Specified flag that alone decides
 * whether the field is written. ShouldSerializeX returns that flag, and ResetX clears it without
 * touching the value. The class implements IExtensible, so field numbers it does not declare
 * survive a read-and-write round trip.
 */
namespace goldenknightorigin_common
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardFieldRewardData")]
  public partial class RewardFieldRewardData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// DefaultValue 0 records the default, but presence on the wire is governed by
    /// TodayEnergyPointSpecified, so an explicit 0 is still sent when flagged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TodayEnergyPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint TodayEnergyPoint { get; set; }

    /// <summary>
    /// ShouldSerializeX and ResetX follow the naming pattern that protobuf-net and
    /// System.ComponentModel look up by name, so renaming a property means renaming both methods
    /// too.
    /// </summary>
    public bool ShouldSerializeTodayEnergyPoint() => TodayEnergyPointSpecified;
    public void ResetTodayEnergyPoint() => TodayEnergyPointSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool TodayEnergyPointSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TodaySmeltingPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint TodaySmeltingPoint { get; set; }

    public bool ShouldSerializeTodaySmeltingPoint() => TodaySmeltingPointSpecified;
    public void ResetTodaySmeltingPoint() => TodaySmeltingPointSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool TodaySmeltingPointSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TodayItemPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint TodayItemPoint { get; set; }

    public bool ShouldSerializeTodayItemPoint() => TodayItemPointSpecified;
    public void ResetTodayItemPoint() => TodayItemPointSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool TodayItemPointSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TotalEnergyPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint TotalEnergyPoint { get; set; }

    public bool ShouldSerializeTotalEnergyPoint() => TotalEnergyPointSpecified;
    public void ResetTotalEnergyPoint() => TotalEnergyPointSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool TotalEnergyPointSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TotalSmeltingPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint TotalSmeltingPoint { get; set; }

    public bool ShouldSerializeTotalSmeltingPoint() => TotalSmeltingPointSpecified;
    public void ResetTotalSmeltingPoint() => TotalSmeltingPointSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool TotalSmeltingPointSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TotalItemPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint TotalItemPoint { get; set; }

    public bool ShouldSerializeTotalItemPoint() => TotalItemPointSpecified;
    public void ResetTotalItemPoint() => TotalItemPointSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool TotalItemPointSpecified { get; set; }
    /// <summary>
    /// DefaultValue("") does not turn a null into an empty string; a flagged null LastGetDT is
    /// still left out on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"LastGetDT", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LastGetDT { get; set; }

    public bool ShouldSerializeLastGetDT() => LastGetDTSpecified;
    public void ResetLastGetDT() => LastGetDTSpecified = false;

    /// <summary>
    /// Browsable(false) only hides the flag from property grids and has no effect on serialization.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    public bool LastGetDTSpecified { get; set; }
    /// <summary>
    /// Lazily created store for extension fields; it is shared by the read path, which fills it,
    /// and the write path, which appends it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
