/*
 * Defines two protobuf-net message contracts: StageChannelChildData with three optional unsigned
 * counters, and UnitData with many optional scalar and string fields, two repeated lists and one
 * PositionData reference. Each optional scalar is stored in a nullable backing field, where null
 * means absent. The public property then reads back 0, false or an empty string, and the matching
 * Specified property reports and toggles presence. protobuf-net calls ShouldSerializeX to decide
 * whether to write a field and ResetX to clear it, and both go through Specified, so only assigned
 * fields reach the wire. Both classes implement IExtensible so that fields with unknown tags
 * survive a decode and re-encode.
 */
namespace goldenknightorigin_common {
  /// <summary>
  /// The wire tags 1 to 3 identify the fields, not the property names, so changing a tag number or
  /// its type breaks compatibility with peers that already encode this message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageChannelChildData")]
  public class StageChannelChildData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every backing field null, so a fresh instance encodes to zero bytes until something
    /// is assigned.
    /// </summary>
    public StageChannelChildData() {}
    
    /// <summary>
    /// Null means never set or reset, and it is kept apart from the public value so that an
    /// explicit 0 can still be sent.
    /// </summary>
    private uint? _ChannelIdx;
    /// <summary>
    /// TwosComplement writes the value as a plain varint: values under 128 take one byte, and 300,
    /// for example, takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ChannelIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ChannelIdx
    {
      // Reading an unset field yields 0, so a caller that must tell absent from zero has to check
      // ChannelIdxSpecified instead.
      get { return _ChannelIdx ?? default(uint); }
      // Any assignment, including 0, marks the field present, so it will be written.
      set { _ChannelIdx = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XmlSerializer output and Browsable(false) hides it from
    /// property grids, so it serves presence tracking only.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ChannelIdxSpecified
    {
      get { return _ChannelIdx != null; }
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // field stores the getter's fallback, so _ChannelIdx becomes 0, and setting false clears it
      // to null. Setting true when already present, or false when already absent, changes nothing,
      // so a stored 7 is not overwritten with 0.
      set { if(value == (_ChannelIdx == null)) _ChannelIdx = value ? ChannelIdx : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net finds this private method by its ShouldSerialize name and skips tag 1 when it
    /// returns false.
    /// </summary>
    private bool ShouldSerializeChannelIdx() { return ChannelIdxSpecified; }
    /// <summary>
    /// Found by name through the same convention to restore the unset state; it goes through the
    /// Specified setter, which nulls the backing field.
    /// </summary>
    private void ResetChannelIdx() { ChannelIdxSpecified = false; }
    
    private uint? _UserCount;
    /// <summary>
    /// ProtoMemberAttribute and ProtoMember name the same attribute; only the tag and data format
    /// decide the encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"UserCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint UserCount
    {
      // An unset UserCount and an explicit 0 read the same here; they differ only in
      // UserCountSpecified and in whether tag 2 is written.
      get { return _UserCount ?? default(uint); }
      set { _UserCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UserCountSpecified
    {
      get { return _UserCount != null; }
      set { if(value == (_UserCount == null)) _UserCount = value ? UserCount : (uint?)null; }
    }
    private bool ShouldSerializeUserCount() { return UserCountSpecified; }
    private void ResetUserCount() { UserCountSpecified = false; }
    
    private uint? _MaxCount;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"MaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint MaxCount
    {
      // No check ties MaxCount to UserCount: any uint is accepted, and a UserCount above MaxCount
      // is stored and sent as given.
      get { return _MaxCount ?? default(uint); }
      set { _MaxCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxCountSpecified
    {
      get { return _MaxCount != null; }
      set { if(value == (_MaxCount == null)) _MaxCount = value ? MaxCount : (uint?)null; }
    }
    private bool ShouldSerializeMaxCount() { return MaxCountSpecified; }
    private void ResetMaxCount() { MaxCountSpecified = false; }
    
    /// <summary>
    /// Holds unknown-tag data and stays null until protobuf-net asks for storage with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// As an explicit interface implementation it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject allocates into the ref field on first need, or
    /// returns the existing object, or null when none exists and createIfMissing is false.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wire tags run from 1 to 25 in declaration order. Tags 6 and 7 are repeated, tag 12 is a
  /// PositionData reference with no Specified flag, and the rest follow the nullable-plus-Specified
  /// pattern.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnitData")]
  public class UnitData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All nullable fields start null and both lists start empty, so a new unit encodes to nothing
    /// until it is populated.
    /// </summary>
    public UnitData() {}
    
    private uint? _Gsn;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Gsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Gsn
    {
      // An unset Gsn reads as 0, so check GsnSpecified wherever 0 may be a real value.
      get { return _Gsn ?? default(uint); }
      set { _Gsn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GsnSpecified
    {
      get { return _Gsn != null; }
      // For instance, GsnSpecified = true on a fresh object stores 0, and GsnSpecified = false
      // afterwards returns the field to null.
      set { if(value == (_Gsn == null)) _Gsn = value ? Gsn : (uint?)null; }
    }
    private bool ShouldSerializeGsn() { return GsnSpecified; }
    private void ResetGsn() { GsnSpecified = false; }
    
    private uint? _Id;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Id
    {
      get { return _Id ?? default(uint); }
      set { _Id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IdSpecified
    {
      get { return _Id != null; }
      set { if(value == (_Id == null)) _Id = value ? Id : (uint?)null; }
    }
    private bool ShouldSerializeId() { return IdSpecified; }
    private void ResetId() { IdSpecified = false; }
    
    private uint? _Level;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Level
    {
      // Any uint is stored; no range check applies to Level here or to the other counters below.
      get { return _Level ?? default(uint); }
      set { _Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LevelSpecified
    {
      get { return _Level != null; }
      set { if(value == (_Level == null)) _Level = value ? Level : (uint?)null; }
    }
    private bool ShouldSerializeLevel() { return LevelSpecified; }
    private void ResetLevel() { LevelSpecified = false; }
    
    private uint? _Awaken;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"Awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Awaken
    {
      get { return _Awaken ?? default(uint); }
      set { _Awaken = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AwakenSpecified
    {
      get { return _Awaken != null; }
      set { if(value == (_Awaken == null)) _Awaken = value ? Awaken : (uint?)null; }
    }
    private bool ShouldSerializeAwaken() { return AwakenSpecified; }
    private void ResetAwaken() { AwakenSpecified = false; }
    
    private uint? _Grade;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"Grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Grade
    {
      // An explicit Grade of 0 is written to the wire, while an unset Grade is omitted, even
      // though both read back as 0.
      get { return _Grade ?? default(uint); }
      set { _Grade = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GradeSpecified
    {
      get { return _Grade != null; }
      set { if(value == (_Grade == null)) _Grade = value ? Grade : (uint?)null; }
    }
    private bool ShouldSerializeGrade() { return GradeSpecified; }
    private void ResetGrade() { GradeSpecified = false; }
    
    /// <summary>
    /// The field is readonly with no property setter, so callers add, remove or clear items on this
    /// one instance, and the reference never becomes null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StatData> _listStatData = new global::System.Collections.Generic.List<StatData>();
    /// <summary>
    /// Tag 6 is repeated: each item is written as its own tag-6 entry in list order. Decoding
    /// appends to this existing list rather than replacing it, so merging into a reused object
    /// keeps its earlier items.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"listStatData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StatData> listStatData
    {
      get { return _listStatData; }
    }
  
    private readonly global::System.Collections.Generic.List<BuffStatData> _listBuffStatData = new global::System.Collections.Generic.List<BuffStatData>();
    /// <summary>
    /// Follows the same rules as tag 6. An empty list writes nothing, so a receiver cannot tell an
    /// empty list from an omitted one.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"listBuffStatData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuffStatData> listBuffStatData
    {
      get { return _listBuffStatData; }
    }
  
    private uint? _Suid;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"Suid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Suid
    {
      // Suid follows the same presence rules as Gsn and is independent of it; either can be set
      // without the other.
      get { return _Suid ?? default(uint); }
      set { _Suid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SuidSpecified
    {
      get { return _Suid != null; }
      set { if(value == (_Suid == null)) _Suid = value ? Suid : (uint?)null; }
    }
    private bool ShouldSerializeSuid() { return SuidSpecified; }
    private void ResetSuid() { SuidSpecified = false; }
    
    private uint? _TeamId;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TeamId
    {
      // An unset TeamId reads as 0 and is not sent; setting it to 0 sends an explicit zero.
      get { return _TeamId ?? default(uint); }
      set { _TeamId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TeamIdSpecified
    {
      get { return _TeamId != null; }
      set { if(value == (_TeamId == null)) _TeamId = value ? TeamId : (uint?)null; }
    }
    private bool ShouldSerializeTeamId() { return TeamIdSpecified; }
    private void ResetTeamId() { TeamIdSpecified = false; }
    
    /// <summary>
    /// Bools use the same nullable scheme: an unset value reads as false, and only
    /// MainTypeSpecified tells an explicit false from absence.
    /// </summary>
    private bool? _MainType;
    /// <summary>
    /// DataFormat.Default encodes a bool as a one-byte varint, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"MainType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool MainType
    {
      get { return _MainType ?? default(bool); }
      set { _MainType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MainTypeSpecified
    {
      get { return _MainType != null; }
      // Setting MainTypeSpecified = true on an unset field stores false, not true, because it
      // copies the getter's fallback.
      set { if(value == (_MainType == null)) _MainType = value ? MainType : (bool?)null; }
    }
    private bool ShouldSerializeMainType() { return MainTypeSpecified; }
    private void ResetMainType() { MainTypeSpecified = false; }
    
    private bool? _ActiveType;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"ActiveType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ActiveType
    {
      get { return _ActiveType ?? default(bool); }
      set { _ActiveType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ActiveTypeSpecified
    {
      get { return _ActiveType != null; }
      // Turning ActiveTypeSpecified off discards the stored value, and turning it back on yields
      // false, not the earlier value.
      set { if(value == (_ActiveType == null)) _ActiveType = value ? ActiveType : (bool?)null; }
    }
    private bool ShouldSerializeActiveType() { return ActiveTypeSpecified; }
    private void ResetActiveType() { ActiveTypeSpecified = false; }
    
    /// <summary>
    /// No Specified flag exists here: null itself is the absent state, and DefaultValue(null) marks
    /// null as the value to leave out.
    /// </summary>
    private PositionData _infoPositionData = null;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"infoPositionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PositionData infoPositionData
    {
      get { return _infoPositionData; }
      // Assigning null drops tag 12 from the next encode, and the getter can return null, so
      // callers must check before dereferencing.
      set { _infoPositionData = value; }
    }
    private uint? _CurrentState;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"CurrentState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint CurrentState
    {
      // A uint code stored as is; no enum or range check applies, so any value round-trips
      // unchanged.
      get { return _CurrentState ?? default(uint); }
      set { _CurrentState = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CurrentStateSpecified
    {
      get { return _CurrentState != null; }
      set { if(value == (_CurrentState == null)) _CurrentState = value ? CurrentState : (uint?)null; }
    }
    private bool ShouldSerializeCurrentState() { return CurrentStateSpecified; }
    private void ResetCurrentState() { CurrentStateSpecified = false; }
    
    private uint? _CurrentCombo;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"CurrentCombo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint CurrentCombo
    {
      // An unset CurrentCombo and a combo of 0 look the same through this getter; only
      // CurrentComboSpecified separates them.
      get { return _CurrentCombo ?? default(uint); }
      set { _CurrentCombo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CurrentComboSpecified
    {
      get { return _CurrentCombo != null; }
      set { if(value == (_CurrentCombo == null)) _CurrentCombo = value ? CurrentCombo : (uint?)null; }
    }
    private bool ShouldSerializeCurrentCombo() { return CurrentComboSpecified; }
    private void ResetCurrentCombo() { CurrentComboSpecified = false; }
    
    private string _NickName;
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NickName
    {
      // An unset name reads as an empty string. Assigning null through this setter clears the
      // field, so NickName = null has the same effect as NickNameSpecified = false.
      get { return _NickName ?? ""; }
      set { _NickName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NickNameSpecified
    {
      get { return _NickName != null; }
      // Setting true on an unset name stores the empty string, which is then written as a present
      // but empty field.
      set { if(value == (_NickName == null)) _NickName = value ? NickName : (string)null; }
    }
    private bool ShouldSerializeNickName() { return NickNameSpecified; }
    private void ResetNickName() { NickNameSpecified = false; }
    
    private string _GuildName;
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GuildName
    {
      // Follows the same string rules as NickName: an explicit empty string is still written,
      // while null is not.
      get { return _GuildName ?? ""; }
      set { _GuildName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildNameSpecified
    {
      get { return _GuildName != null; }
      set { if(value == (_GuildName == null)) _GuildName = value ? GuildName : (string)null; }
    }
    private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
    private void ResetGuildName() { GuildNameSpecified = false; }
    
    private uint? _GuildGsn;
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"GuildGsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint GuildGsn
    {
      // Nothing links GuildGsn to GuildName, so either may be present without the other.
      get { return _GuildGsn ?? default(uint); }
      set { _GuildGsn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildGsnSpecified
    {
      get { return _GuildGsn != null; }
      set { if(value == (_GuildGsn == null)) _GuildGsn = value ? GuildGsn : (uint?)null; }
    }
    private bool ShouldSerializeGuildGsn() { return GuildGsnSpecified; }
    private void ResetGuildGsn() { GuildGsnSpecified = false; }
    
    private uint? _Exp;
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Exp
    {
      // Exp accepts values up to uint.MaxValue (4294967295); values that large take five varint
      // bytes.
      get { return _Exp ?? default(uint); }
      set { _Exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ExpSpecified
    {
      get { return _Exp != null; }
      set { if(value == (_Exp == null)) _Exp = value ? Exp : (uint?)null; }
    }
    private bool ShouldSerializeExp() { return ExpSpecified; }
    private void ResetExp() { ExpSpecified = false; }
    
    private uint? _Transcend;
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"Transcend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Transcend
    {
      // Transcend follows the same rules as Awaken, with no ordering or limit enforced between
      // them.
      get { return _Transcend ?? default(uint); }
      set { _Transcend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TranscendSpecified
    {
      get { return _Transcend != null; }
      set { if(value == (_Transcend == null)) _Transcend = value ? Transcend : (uint?)null; }
    }
    private bool ShouldSerializeTranscend() { return TranscendSpecified; }
    private void ResetTranscend() { TranscendSpecified = false; }
    
    private string _SkillLevel;
    [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"SkillLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkillLevel
    {
      // Kept as an opaque string with no parsing here, so its content is whatever the sender
      // assigned.
      get { return _SkillLevel ?? ""; }
      set { _SkillLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SkillLevelSpecified
    {
      get { return _SkillLevel != null; }
      set { if(value == (_SkillLevel == null)) _SkillLevel = value ? SkillLevel : (string)null; }
    }
    private bool ShouldSerializeSkillLevel() { return SkillLevelSpecified; }
    private void ResetSkillLevel() { SkillLevelSpecified = false; }
    
    private uint? _MaxHp;
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"MaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint MaxHp
    {
      // MaxHp may be 0 and still be present; the code applies no positivity rule.
      get { return _MaxHp ?? default(uint); }
      set { _MaxHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxHpSpecified
    {
      get { return _MaxHp != null; }
      set { if(value == (_MaxHp == null)) _MaxHp = value ? MaxHp : (uint?)null; }
    }
    private bool ShouldSerializeMaxHp() { return MaxHpSpecified; }
    private void ResetMaxHp() { MaxHpSpecified = false; }
    
    private uint? _CurrentHp;
    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"CurrentHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint CurrentHp
    {
      // No check against MaxHp is made, so a CurrentHp above MaxHp is stored and sent unchanged.
      // Both are unsigned and cannot hold negative values.
      get { return _CurrentHp ?? default(uint); }
      set { _CurrentHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CurrentHpSpecified
    {
      get { return _CurrentHp != null; }
      set { if(value == (_CurrentHp == null)) _CurrentHp = value ? CurrentHp : (uint?)null; }
    }
    private bool ShouldSerializeCurrentHp() { return CurrentHpSpecified; }
    private void ResetCurrentHp() { CurrentHpSpecified = false; }
    
    private uint? _Def;
    [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"Def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Def
    {
      // Def is a plain uint; decoding a negative varint from a peer would not fit this type.
      get { return _Def ?? default(uint); }
      set { _Def = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool DefSpecified
    {
      get { return _Def != null; }
      set { if(value == (_Def == null)) _Def = value ? Def : (uint?)null; }
    }
    private bool ShouldSerializeDef() { return DefSpecified; }
    private void ResetDef() { DefSpecified = false; }
    
    private uint? _AttriButeDcreAtk;
    /// <summary>
    /// The explicit Name keeps the contract name fixed if the C# property is renamed; only tag 24
    /// matters for the binary encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"AttriButeDcreAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AttriButeDcreAtk
    {
      get { return _AttriButeDcreAtk ?? default(uint); }
      set { _AttriButeDcreAtk = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AttriButeDcreAtkSpecified
    {
      get { return _AttriButeDcreAtk != null; }
      set { if(value == (_AttriButeDcreAtk == null)) _AttriButeDcreAtk = value ? AttriButeDcreAtk : (uint?)null; }
    }
    private bool ShouldSerializeAttriButeDcreAtk() { return AttriButeDcreAtkSpecified; }
    private void ResetAttriButeDcreAtk() { AttriButeDcreAtkSpecified = false; }
    
    private uint? _UnitType;
    [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"UnitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint UnitType
    {
      // UnitType is stored as a raw uint code with no validation, and an unset value reads as 0
      // like every other counter here.
      get { return _UnitType ?? default(uint); }
      set { _UnitType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UnitTypeSpecified
    {
      get { return _UnitType != null; }
      set { if(value == (_UnitType == null)) _UnitType = value ? UnitType : (uint?)null; }
    }
    private bool ShouldSerializeUnitType() { return UnitTypeSpecified; }
    private void ResetUnitType() { UnitTypeSpecified = false; }
    
    /// <summary>
    /// UnitData keeps its own store apart from StageChannelChildData's, so unknown fields read into
    /// a UnitData stay with that instance and are written again when it is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
