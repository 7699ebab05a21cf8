/*
 * Declares the SkillTargetData contract with ten fields: unsigned ids, a float SkillValue, two
 * booleans and two hit-point values. Every field is optional and is gated by its own Specified
 * flag, which ShouldSerializeX reports and ResetX clears. Setting a value alone does not mark it
 * for output. Unknown field numbers are kept in extensionObject.
 */
namespace goldenknightorigin_common
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillTargetData")]
  public partial class SkillTargetData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The contract Name is lowercase "suid" while the property is Suid. The contract name, not the
    /// property name, is what the message description carries, so changing one does not change the
    /// other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"suid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Suid { get; set; }

    public bool ShouldSerializeSuid() => SuidSpecified;
    public void ResetSuid() => SuidSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool SuidSpecified { get; set; }
    /// <summary>
    /// FixedSize makes SkillValue a 4-byte Fixed32 on the wire, whatever its value, instead of a
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SkillValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float SkillValue { get; set; }

    public bool ShouldSerializeSkillValue() => SkillValueSpecified;
    public void ResetSkillValue() => SkillValueSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool SkillValueSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint UnitId { get; set; }

    public bool ShouldSerializeUnitId() => UnitIdSpecified;
    public void ResetUnitId() => UnitIdSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool UnitIdSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint SkillId { get; set; }

    public bool ShouldSerializeSkillId() => SkillIdSpecified;
    public void ResetSkillId() => SkillIdSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool SkillIdSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"NotiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint NotiId { get; set; }

    public bool ShouldSerializeNotiId() => NotiIdSpecified;
    public void ResetNotiId() => NotiIdSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool NotiIdSpecified { get; set; }
    /// <summary>
    /// For a bool, TwosComplement means a one-byte varint holding 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"IsCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsCritical { get; set; }

    public bool ShouldSerializeIsCritical() => IsCriticalSpecified;
    public void ResetIsCritical() => IsCriticalSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool IsCriticalSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsSuccess { get; set; }

    public bool ShouldSerializeIsSuccess() => IsSuccessSpecified;
    public void ResetIsSuccess() => IsSuccessSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool IsSuccessSpecified { get; set; }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SkillType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint SkillType { get; set; }

    public bool ShouldSerializeSkillType() => SkillTypeSpecified;
    public void ResetSkillType() => SkillTypeSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool SkillTypeSpecified { get; set; }
    /// <summary>
    /// CurrentHp and MaxHp are independent fields, and nothing here requires CurrentHp to be at
    /// most MaxHp.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CurrentHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint CurrentHp { get; set; }

    public bool ShouldSerializeCurrentHp() => CurrentHpSpecified;
    public void ResetCurrentHp() => CurrentHpSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool CurrentHpSpecified { get; set; }
    /// <summary>
    /// Field 10 is the highest number in this contract and still fits a one-byte tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint MaxHp { get; set; }

    public bool ShouldSerializeMaxHp() => MaxHpSpecified;
    public void ResetMaxHp() => MaxHpSpecified = false;

    [global::System.ComponentModel.Browsable(false)]
    public bool MaxHpSpecified { get; set; }
    /// <summary>
    /// Stores the raw extension fields; GetExtensionObject allocates it only on request.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
