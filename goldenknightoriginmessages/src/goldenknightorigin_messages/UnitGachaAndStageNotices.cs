/*
 * Defines protobuf-net message contracts for a store purchase request, unit gacha selection and
 * result exchanges, an added-unit selection exchange, and server notices about characters on a
 * stage (entering, leaving, state changes, skill use, revival and HP regeneration). Every class is
 * a passive data holder with no logic of its own; the serializer fills it on receive and reads it
 * on send. Optional scalar fields use a nullable backing field, so "absent" stays distinct from
 * zero, and a Specified/ShouldSerialize/Reset trio that protobuf-net consults to decide whether a
 * tag is written. Repeated fields are read-only lists created with the object, so decoding appends
 * into them. Each class also implements IExtensible, keeping fields the contract does not declare
 * in a lazily created extension object.
 */
namespace goldenknightorigin_messages {
  /// <summary>
  /// 信念の塔 ストア購入
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqTowerOfGodStoreBuy")]
  public class ReqTowerOfGodStoreBuy : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor lets serializers create an empty instance before filling fields,
    /// so every optional field starts unset.
    /// </summary>
    public ReqTowerOfGodStoreBuy() {}
    
    /// <summary>
    /// Null means tag 1 is absent from the message, which is not the same as an explicit StoreId of
    /// 0.
    /// </summary>
    private uint? _StoreId;
    /// <summary>
    /// TwosComplement writes the uint as a plain varint, so small ids take few bytes, e.g. 300
    /// encodes in two bytes after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"StoreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint StoreId
    {
      // Returns 0 when unset, so reading this property alone cannot tell an absent id from a real
      // 0; check StoreIdSpecified for that.
      get { return _StoreId ?? default(uint); }
      // Any assignment, including 0, marks the field present, so it will be written on the next
      // serialize.
      set { _StoreId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StoreIdSpecified
    {
      get { return _StoreId != null; }
      // Acts only when the requested state differs from the current one: true on an unset field
      // stores the getter's 0, false clears to null, and true on an already set value such as 7
      // leaves 7 untouched.
      set { if (value == (_StoreId == null)) _StoreId = value ? this.StoreId : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention and writes tag 1 only when it returns true.
    /// </summary>
    private bool ShouldSerializeStoreId() { return StoreIdSpecified; }
    /// <summary>
    /// Resetting returns the field to unset (null), not to a stored 0.
    /// </summary>
    private void ResetStoreId() { StoreIdSpecified = false; }
    /// <summary>
    /// Holds fields not declared by this contract; stays null until the library asks for it with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit interface member that delegates to Extensible.GetExtensionObject, which may create
    /// the object and store it back through the ref field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// ユニットガチャ 選択
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSelectUnitGacha")]
  public class ReqSelectUnitGacha : global::ProtoBuf.IExtensible
  {
    public ReqSelectUnitGacha() {}
    
    /// <summary>
    /// Created once and never reassigned, so SelectUnitId is never null; decoding appends ids, and
    /// callers change contents with Add or Clear because there is no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _SelectUnitId = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Repeated field with no IsPacked, so each element is written as its own tag-1 entry, e.g. ids
    /// 5 and 9 give two entries; an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"SelectUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> SelectUnitId
    {
      get { return _SelectUnitId; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Response to the unit gacha selection, carrying the chosen id, the gacha data object and two
  /// separate currency balances, each tag optional on its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResSelectUnitGacha")]
  public class ResSelectUnitGacha : global::ProtoBuf.IExtensible
  {
    public ResSelectUnitGacha() {}
    
    /// <summary>
    /// Same nullable pattern as the request: unset reads as 0 and is skipped when serializing.
    /// </summary>
    private uint? _SelectUnitId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SelectUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SelectUnitId
    {
      get { return _SelectUnitId ?? default(uint); }
      set { _SelectUnitId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SelectUnitIdSpecified
    {
      get { return _SelectUnitId != null; }
      set { if (value == (_SelectUnitId == null)) _SelectUnitId = value ? this.SelectUnitId : (uint?)null; }
    }
    private bool ShouldSerializeSelectUnitId() { return SelectUnitIdSpecified; }
    private void ResetSelectUnitId() { SelectUnitIdSpecified = false; }

    /// <summary>
    /// Message-typed field: null means absent, so no Specified pair is needed, and
    /// DefaultValue(null) marks null as the value that is not written.
    /// </summary>
    private goldenknightorigin_common.SelectUnitGachaData _infoSelectUnitGachaData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"infoSelectUnitGachaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData
    {
      get { return _infoSelectUnitGachaData; }
      set { _infoSelectUnitGachaData = value; }
    }

    /// <summary>
    /// Tag 3; unset reads as 0, so a client must check CashSpecified before treating 0 as an actual
    /// balance.
    /// </summary>
    private uint? _Cash;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Cash
    {
      get { return _Cash ?? default(uint); }
      set { _Cash = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CashSpecified
    {
      get { return _Cash != null; }
      set { if (value == (_Cash == null)) _Cash = value ? this.Cash : (uint?)null; }
    }
    private bool ShouldSerializeCash() { return CashSpecified; }
    private void ResetCash() { CashSpecified = false; }

    /// <summary>
    /// Tag 4 is tracked apart from Cash, so either balance can be present without the other.
    /// </summary>
    private uint? _FreeCash;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FreeCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint FreeCash
    {
      get { return _FreeCash ?? default(uint); }
      set { _FreeCash = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FreeCashSpecified
    {
      get { return _FreeCash != null; }
      set { if (value == (_FreeCash == null)) _FreeCash = value ? this.FreeCash : (uint?)null; }
    }
    private bool ShouldSerializeFreeCash() { return FreeCashSpecified; }
    private void ResetFreeCash() { FreeCashSpecified = false; }
    /// <summary>
    /// Unknown tags, for instance a field added later by the sender, land here instead of failing
    /// the decode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// ユニットガチャ 確定引き 結果取得
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetSelectUnitGacha")]
  public class ReqGetSelectUnitGacha : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries no declared fields, so a fresh instance serializes to an empty body unless the
    /// extension object holds unknown fields.
    /// </summary>
    public ReqGetSelectUnitGacha() {}
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Result of the confirmed pull: the selected id and gacha data, plus grid serial number, id and
  /// grade for the added unit at tags 3 to 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResGetSelectUnitGacha")]
  public class ResGetSelectUnitGacha : global::ProtoBuf.IExtensible
  {
    public ResGetSelectUnitGacha() {}
    
    /// <summary>
    /// Unset reads as 0 and is omitted on the wire, as with every nullable field in this type.
    /// </summary>
    private uint? _SelectUnitId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SelectUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint SelectUnitId
    {
      get { return _SelectUnitId ?? default(uint); }
      set { _SelectUnitId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SelectUnitIdSpecified
    {
      get { return _SelectUnitId != null; }
      set { if (value == (_SelectUnitId == null)) _SelectUnitId = value ? this.SelectUnitId : (uint?)null; }
    }
    private bool ShouldSerializeSelectUnitId() { return SelectUnitIdSpecified; }
    private void ResetSelectUnitId() { SelectUnitIdSpecified = false; }

    /// <summary>
    /// Null when the sender left tag 2 out; callers should null-check before use.
    /// </summary>
    private goldenknightorigin_common.SelectUnitGachaData _infoSelectUnitGachaData = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"infoSelectUnitGachaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData
    {
      get { return _infoSelectUnitGachaData; }
      set { _infoSelectUnitGachaData = value; }
    }

    /// <summary>
    /// Tags 3 to 5 are independent, so a message may carry AddUnitId without AddUnitGsn; test each
    /// Specified flag rather than reading 0 as "no unit".
    /// </summary>
    private uint? _AddUnitGsn;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AddUnitGsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AddUnitGsn
    {
      get { return _AddUnitGsn ?? default(uint); }
      set { _AddUnitGsn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AddUnitGsnSpecified
    {
      get { return _AddUnitGsn != null; }
      // Setting AddUnitGsnSpecified true on an unset field stores 0, which will then be written as
      // an explicit tag 3 with value 0.
      set { if (value == (_AddUnitGsn == null)) _AddUnitGsn = value ? this.AddUnitGsn : (uint?)null; }
    }
    private bool ShouldSerializeAddUnitGsn() { return AddUnitGsnSpecified; }
    private void ResetAddUnitGsn() { AddUnitGsnSpecified = false; }

    /// <summary>
    /// Tag 4 here, but tag 5 in ResSelectAddUnitGacha.
    /// </summary>
    private uint? _AddUnitId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AddUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AddUnitId
    {
      get { return _AddUnitId ?? default(uint); }
      set { _AddUnitId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AddUnitIdSpecified
    {
      get { return _AddUnitId != null; }
      set { if (value == (_AddUnitId == null)) _AddUnitId = value ? this.AddUnitId : (uint?)null; }
    }
    private bool ShouldSerializeAddUnitId() { return AddUnitIdSpecified; }
    private void ResetAddUnitId() { AddUnitIdSpecified = false; }

    /// <summary>
    /// Tag 5 here, but tag 6 in ResSelectAddUnitGacha.
    /// </summary>
    private uint? _AddUnitGrade;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AddUnitGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AddUnitGrade
    {
      get { return _AddUnitGrade ?? default(uint); }
      set { _AddUnitGrade = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AddUnitGradeSpecified
    {
      get { return _AddUnitGrade != null; }
      set { if (value == (_AddUnitGrade == null)) _AddUnitGrade = value ? this.AddUnitGrade : (uint?)null; }
    }
    private bool ShouldSerializeAddUnitGrade() { return AddUnitGradeSpecified; }
    private void ResetAddUnitGrade() { AddUnitGradeSpecified = false; }
    /// <summary>
    /// Created only on demand, so messages without unknown tags carry no extension storage.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// ガチャ追加ユニット 追加選択
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSelectAddUnitGacha")]
  public class ReqSelectAddUnitGacha : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty request body; only the message type itself conveys the action.
    /// </summary>
    public ReqSelectAddUnitGacha() {}
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds the same data as ResGetSelectUnitGacha plus the two balances, but
  /// infoSelectUnitGachaData is tag 1 here instead of 2 and the add-unit fields sit at 4 to 6, so
  /// the two types cannot decode each other's bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResSelectAddUnitGacha")]
  public class ResSelectAddUnitGacha : global::ProtoBuf.IExtensible
  {
    public ResSelectAddUnitGacha() {}
    
    /// <summary>
    /// Tag 1 in this type; null when not sent.
    /// </summary>
    private goldenknightorigin_common.SelectUnitGachaData _infoSelectUnitGachaData = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"infoSelectUnitGachaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData
    {
      get { return _infoSelectUnitGachaData; }
      set { _infoSelectUnitGachaData = value; }
    }

    /// <summary>
    /// Tag 2 here against tag 3 in ResSelectUnitGacha, so the type being decoded decides which tag
    /// holds Cash.
    /// </summary>
    private uint? _Cash;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Cash
    {
      get { return _Cash ?? default(uint); }
      set { _Cash = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CashSpecified
    {
      get { return _Cash != null; }
      // Clearing with false sets Cash back to null, so tag 2 is dropped from the next serialized
      // message.
      set { if (value == (_Cash == null)) _Cash = value ? this.Cash : (uint?)null; }
    }
    private bool ShouldSerializeCash() { return CashSpecified; }
    private void ResetCash() { CashSpecified = false; }

    private uint? _FreeCash;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"FreeCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint FreeCash
    {
      get { return _FreeCash ?? default(uint); }
      set { _FreeCash = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FreeCashSpecified
    {
      get { return _FreeCash != null; }
      set { if (value == (_FreeCash == null)) _FreeCash = value ? this.FreeCash : (uint?)null; }
    }
    private bool ShouldSerializeFreeCash() { return FreeCashSpecified; }
    private void ResetFreeCash() { FreeCashSpecified = false; }

    /// <summary>
    /// Tags 4 to 6 are optional one by one, as in ResGetSelectUnitGacha, only shifted by one
    /// position.
    /// </summary>
    private uint? _AddUnitGsn;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AddUnitGsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AddUnitGsn
    {
      get { return _AddUnitGsn ?? default(uint); }
      set { _AddUnitGsn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AddUnitGsnSpecified
    {
      get { return _AddUnitGsn != null; }
      set { if (value == (_AddUnitGsn == null)) _AddUnitGsn = value ? this.AddUnitGsn : (uint?)null; }
    }
    private bool ShouldSerializeAddUnitGsn() { return AddUnitGsnSpecified; }
    private void ResetAddUnitGsn() { AddUnitGsnSpecified = false; }

    private uint? _AddUnitId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AddUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AddUnitId
    {
      get { return _AddUnitId ?? default(uint); }
      set { _AddUnitId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AddUnitIdSpecified
    {
      get { return _AddUnitId != null; }
      set { if (value == (_AddUnitId == null)) _AddUnitId = value ? this.AddUnitId : (uint?)null; }
    }
    private bool ShouldSerializeAddUnitId() { return AddUnitIdSpecified; }
    private void ResetAddUnitId() { AddUnitIdSpecified = false; }

    private uint? _AddUnitGrade;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AddUnitGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AddUnitGrade
    {
      get { return _AddUnitGrade ?? default(uint); }
      set { _AddUnitGrade = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AddUnitGradeSpecified
    {
      get { return _AddUnitGrade != null; }
      set { if (value == (_AddUnitGrade == null)) _AddUnitGrade = value ? this.AddUnitGrade : (uint?)null; }
    }
    private bool ShouldSerializeAddUnitGrade() { return AddUnitGradeSpecified; }
    private void ResetAddUnitGrade() { AddUnitGradeSpecified = false; }
    /// <summary>
    /// Keeps undeclared tags so they can be written back if this instance is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// ステージキャラ関連
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiEnterStageChar")]
  public class NotiEnterStageChar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor; listUnitData starts empty rather than null.
    /// </summary>
    public NotiEnterStageChar() {}
    
    /// <summary>
    /// Repeated UnitData at tag 1; each element is encoded as a length-delimited nested message,
    /// and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<goldenknightorigin_common.UnitData> _listUnitData = new global::System.Collections.Generic.List<goldenknightorigin_common.UnitData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"listUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<goldenknightorigin_common.UnitData> listUnitData
    {
      // Getter only, so the list instance is fixed; decoding into an existing object adds to
      // entries already present.
      get { return _listUnitData; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiLeaveStageChar")]
  public class NotiLeaveStageChar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor; Suid starts as an empty list.
    /// </summary>
    public NotiLeaveStageChar() {}
    
    /// <summary>
    /// Repeated uint at tag 1, written as one varint entry per element; no element is checked for
    /// duplicates or zero.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _Suid = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Suid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> Suid
    {
      // Never null, so callers can iterate without a null check even when no ids were sent.
      get { return _Suid; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiChangeCharState")]
  public class NotiChangeCharState : global::ProtoBuf.IExtensible
  {
    public NotiChangeCharState() {}
    
    /// <summary>
    /// Repeated ChangeStateData at tag 1; the list keeps the order in which entries are decoded.
    /// </summary>
    private readonly global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData> _listChangeStateData = new global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"listChangeStateData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData> listChangeStateData
    {
      get { return _listChangeStateData; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiUseSkill")]
  public class NotiUseSkill : global::ProtoBuf.IExtensible
  {
    public NotiUseSkill() {}
    
    /// <summary>
    /// Tag 1; unset reads as 0, so CasterSuidSpecified is the only way to know the caster id was
    /// actually sent.
    /// </summary>
    private uint? _CasterSuid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CasterSuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint CasterSuid
    {
      get { return _CasterSuid ?? default(uint); }
      set { _CasterSuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CasterSuidSpecified
    {
      get { return _CasterSuid != null; }
      set { if (value == (_CasterSuid == null)) _CasterSuid = value ? this.CasterSuid : (uint?)null; }
    }
    private bool ShouldSerializeCasterSuid() { return CasterSuidSpecified; }
    private void ResetCasterSuid() { CasterSuidSpecified = false; }

    /// <summary>
    /// Stored as uint, so it can never be negative; unset reads as 0, which is not distinguishable
    /// from an HP of 0 without CasterCurrentHpSpecified.
    /// </summary>
    private uint? _CasterCurrentHp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CasterCurrentHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint CasterCurrentHp
    {
      get { return _CasterCurrentHp ?? default(uint); }
      set { _CasterCurrentHp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CasterCurrentHpSpecified
    {
      get { return _CasterCurrentHp != null; }
      // Requesting true on an unset value fixes it at 0; the field is then written even though
      // nobody assigned an HP.
      set { if (value == (_CasterCurrentHp == null)) _CasterCurrentHp = value ? this.CasterCurrentHp : (uint?)null; }
    }
    private bool ShouldSerializeCasterCurrentHp() { return CasterCurrentHpSpecified; }
    private void ResetCasterCurrentHp() { CasterCurrentHpSpecified = false; }
    
    /// <summary>
    /// Tag 3 repeated nested messages; the list exists from construction, so a notice without
    /// targets still exposes an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<goldenknightorigin_common.SkillTargetData> _SkillTargetDatas = new global::System.Collections.Generic.List<goldenknightorigin_common.SkillTargetData>();
    [global::ProtoBuf.ProtoMember(3, Name=@"SkillTargetDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<goldenknightorigin_common.SkillTargetData> SkillTargetDatas
    {
      get { return _SkillTargetDatas; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiRevival")]
  public class NotiRevival : global::ProtoBuf.IExtensible
  {
    public NotiRevival() {}
    
    /// <summary>
    /// Single nested UnitData at tag 1; null means the notice arrived without it.
    /// </summary>
    private goldenknightorigin_common.UnitData _RevivalUnitData = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RevivalUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public goldenknightorigin_common.UnitData RevivalUnitData
    {
      get { return _RevivalUnitData; }
      // Assigning null removes tag 1 from the next serialized output.
      set { _RevivalUnitData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiHpRegen")]
  public class NotiHpRegen : global::ProtoBuf.IExtensible
  {
    public NotiHpRegen() {}
    
    /// <summary>
    /// Repeated HpRegenData at tag 1, read-only reference created with the object and filled by
    /// appending during decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<goldenknightorigin_common.HpRegenData> _listHpRegenData = new global::System.Collections.Generic.List<goldenknightorigin_common.HpRegenData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"listHpRegenData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<goldenknightorigin_common.HpRegenData> listHpRegenData
    {
      get { return _listHpRegenData; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
