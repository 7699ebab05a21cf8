/*
 * Defines protobuf-net message contracts for requests and responses about character state,
 * position, leaving the server, skill use, revival, HP regeneration and damage. Each optional
 * scalar sits in a nullable backing field, so that "never set" is different from zero. The public
 * property reads zero or false when the field is absent. The matching Specified property and
 * ShouldSerialize method let the serializer skip absent fields, and Reset clears them again.
 * Repeated fields are read-only lists filled in place, and sub-messages from
 * goldenknightorigin_common are plain references where null means absent. Every class keeps an
 * extension object so that unknown fields survive being read and written back.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    /// <summary>
    /// The ProtoContract Name is the schema-level message name. Only the field numbers 1 to 5 go on
    /// the wire, not the property names, so renumbering a member breaks compatibility with any peer
    /// using the old numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqChangeCharState")]
    public class ReqChangeCharState : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null here means the field was never set or was absent from the incoming bytes; that is
        /// the only presence flag this member has.
        /// </summary>
        private uint? _nSuid;
        /// <summary>
        /// TwosComplement on a uint is a plain varint: 300 is written as the key byte 0x08 followed
        /// by 0xAC 0x02. Small values take fewer bytes, and values from 2^28 upward take five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nSuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nSuid
        {
            // An absent field reads as 0, so a caller cannot tell "absent" from "explicitly 0"
            // through this getter; nSuidSpecified answers that.
            get { return _nSuid ?? default(uint); }
            // Any assignment, including 0, marks the field present, and it is then written out.
            set { _nSuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSuidSpecified
        {
          get { return _nSuid != null; }
          // The branch runs only when the requested state differs from the current one. Asking for
          // true while null stores the current getter value, 0, making the field present. Asking
          // for false while present sets it back to null. Asking for the state it already has
          // leaves the stored value untouched, so true on a stored 7 keeps 7.
          set { if (value == (_nSuid == null)) _nSuid = value ? this.nSuid : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net and component-model tooling find ShouldSerialize and Reset members by name,
        /// so renaming the property without renaming these breaks the omit-when-absent behaviour.
        /// </summary>
        private bool ShouldSerializenSuid() { return nSuidSpecified; }
        /// <summary>
        /// Reset goes through the Specified setter, which leaves the field null, so the next
        /// serialization omits it.
        /// </summary>
        private void ResetnSuid() { nSuidSpecified = false; }

        /// <summary>
        /// Field 2 follows the same presence rules as nSuid: null means absent, and any assignment
        /// makes it present.
        /// </summary>
        private uint? _nState;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nState
        {
            get { return _nState ?? default(uint); }
            set { _nState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStateSpecified
        {
          get { return _nState != null; }
          // Setting false here on a stored 4 clears it to null, and the getter then returns 0.
          set { if (value == (_nState == null)) _nState = value ? this.nState : (uint?)null; }
        }
        private bool ShouldSerializenState() { return nStateSpecified; }
        private void ResetnState() { nStateSpecified = false; }

        /// <summary>
        /// The list is created once and has no setter. Callers add or clear items on it rather than
        /// replacing it, and deserialization adds the items it reads to this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _listData = new global::System.Collections.Generic.List<float>();
        /// <summary>
        /// FixedSize writes every float as four raw bytes. No IsPacked option is set, so each
        /// element is written as its own tagged field 3 entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"listData", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> listData
        {
            get { return _listData; }
        }

        /// <summary>
        /// A reference sub-message needs no Specified pair, because null already means absent.
        /// </summary>
        private global::goldenknightorigin_common.PositionData _infoPosition = null;
        /// <summary>
        /// DefaultValue(null) tells the serializer a null reference is the default, so nothing is
        /// written for it. A non-null value is written as a length-delimited nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"infoPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.PositionData infoPosition
        {
            get { return _infoPosition; }
            set { _infoPosition = value; }
        }
        private float? _Angle;
        /// <summary>
        /// A FixedSize float uses wire type 5, so field 5 is written as the key byte 0x2D followed
        /// by four bytes of IEEE 754 single precision.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Angle
        {
            get { return _Angle ?? default(float); }
            set { _Angle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AngleSpecified
        {
          get { return _Angle != null; }
          set { if (value == (_Angle == null)) _Angle = value ? this.Angle : (float?)null; }
        }
        private bool ShouldSerializeAngle() { return AngleSpecified; }
        private void ResetAngle() { AngleSpecified = false; }

        /// <summary>
        /// Starts null and holds any fields this contract does not declare, so a message from a
        /// peer with a newer schema keeps them on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The shared helper creates the extension storage only when createIfMissing is true;
        /// otherwise an untouched message stays without one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only a position and an angle, numbered 1 and 2 here rather than 4 and 5 as in
    /// ReqChangeCharState, so the two messages cannot be read as each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPositionUpdate")]
    public class ReqPositionUpdate : global::ProtoBuf.IExtensible
    {
        private global::goldenknightorigin_common.PositionData _infoPosition = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"infoPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.PositionData infoPosition
        {
            get { return _infoPosition; }
            set { _infoPosition = value; }
        }
        /// <summary>
        /// Same float handling as in ReqChangeCharState: present only once assigned, and written as
        /// four fixed bytes under field number 2.
        /// </summary>
        private float? _Angle;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Angle
        {
            get { return _Angle ?? default(float); }
            set { _Angle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AngleSpecified
        {
          get { return _Angle != null; }
          // With _Angle null, setting AngleSpecified to true stores 0f, so an angle of zero is
          // then sent explicitly.
          set { if (value == (_Angle == null)) _Angle = value ? this.Angle : (float?)null; }
        }
        private bool ShouldSerializeAngle() { return AngleSpecified; }
        private void ResetAngle() { AngleSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields at all. Unless extension data has been attached, the serialized body is
    /// zero bytes, and the message's meaning comes only from its type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqExitServer")]
    public class ReqExitServer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Also empty: the body carries nothing beyond any preserved unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResExitServer")]
    public class ResExitServer : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a caster, a range and a list of targets.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUseSkill")]
    public class ReqUseSkill : global::ProtoBuf.IExtensible
    {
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

        private uint? _SkillRange;
        /// <summary>
        /// As a varint-encoded uint, the range cannot be negative, and 0 is what an absent range
        /// reads as.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SkillRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint SkillRange
        {
            get { return _SkillRange ?? default(uint); }
            set { _SkillRange = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillRangeSpecified
        {
          get { return _SkillRange != null; }
          set { if (value == (_SkillRange == null)) _SkillRange = value ? this.SkillRange : (uint?)null; }
        }
        private bool ShouldSerializeSkillRange() { return SkillRangeSpecified; }
        private void ResetSkillRange() { SkillRangeSpecified = false; }

        /// <summary>
        /// Each SkillTargetData is written as its own length-delimited field 3 entry, in list
        /// order. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.SkillTargetData> _SkillTargetDatas = new global::System.Collections.Generic.List<global::goldenknightorigin_common.SkillTargetData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"SkillTargetDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::goldenknightorigin_common.SkillTargetData> SkillTargetDatas
        {
            get { return _SkillTargetDatas; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRevival")]
    public class ReqRevival : global::ProtoBuf.IExtensible
    {
        private bool? _UseCash;
        /// <summary>
        /// A bool with Default format is a varint 0 or 1. An explicit false is still written once
        /// UseCash has been assigned, while an absent value also reads as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UseCash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool UseCash
        {
            get { return _UseCash ?? default(bool); }
            set { _UseCash = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UseCashSpecified
        {
          get { return _UseCash != null; }
          set { if (value == (_UseCash == null)) _UseCash = value ? this.UseCash : (bool?)null; }
        }
        private bool ShouldSerializeUseCash() { return UseCashSpecified; }
        private void ResetUseCash() { UseCashSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds two separate unsigned counters, Cash and FreeCash, each of which can be absent
    /// independently.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResRevival")]
    public class ResRevival : global::ProtoBuf.IExtensible
    {
        private uint? _Cash;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
          // Setting CashSpecified to false on a stored 50 clears it, so the reply then omits field
          // 1 and the reader sees 0.
          set { if (value == (_Cash == null)) _Cash = value ? this.Cash : (uint?)null; }
        }
        private bool ShouldSerializeCash() { return CashSpecified; }
        private void ResetCash() { CashSpecified = false; }

        private uint? _FreeCash;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FreeCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint FreeCash
        {
            // FreeCash reads as 0 when field 2 was not sent; FreeCashSpecified tells that apart
            // from a real 0.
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqHpRegen")]
    public class ReqHpRegen : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 identifies the unit the regeneration applies to; it reads as 0 when unset.
        /// </summary>
        private uint? _Suid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Suid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Suid
        {
            get { return _Suid ?? default(uint); }
            set { _Suid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SuidSpecified
        {
          get { return _Suid != null; }
          set { if (value == (_Suid == null)) _Suid = value ? this.Suid : (uint?)null; }
        }
        private bool ShouldSerializeSuid() { return SuidSpecified; }
        private void ResetSuid() { SuidSpecified = false; }

        private uint? _RegenHp;
        /// <summary>
        /// The amount is a uint, so a negative regeneration cannot be expressed in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RegenHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint RegenHp
        {
            get { return _RegenHp ?? default(uint); }
            set { _RegenHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RegenHpSpecified
        {
          get { return _RegenHp != null; }
          set { if (value == (_RegenHp == null)) _RegenHp = value ? this.RegenHp : (uint?)null; }
        }
        private bool ShouldSerializeRegenHp() { return RegenHpSpecified; }
        private void ResetRegenHp() { RegenHpSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Fields 1 and 2 are both uint ids and use the same encoding, so swapping their values is not
    /// caught by the serializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqTakeDamage")]
    public class ReqTakeDamage : global::ProtoBuf.IExtensible
    {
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

        private uint? _TargetSuid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TargetSuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint TargetSuid
        {
            get { return _TargetSuid ?? default(uint); }
            set { _TargetSuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TargetSuidSpecified
        {
          get { return _TargetSuid != null; }
          set { if (value == (_TargetSuid == null)) _TargetSuid = value ? this.TargetSuid : (uint?)null; }
        }
        private bool ShouldSerializeTargetSuid() { return TargetSuidSpecified; }
        private void ResetTargetSuid() { TargetSuidSpecified = false; }

        /// <summary>
        /// Damage follows the same varint rules: 0 is written if assigned, and omitted if never
        /// set.
        /// </summary>
        private uint? _Damage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Damage
        {
            get { return _Damage ?? default(uint); }
            set { _Damage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageSpecified
        {
          get { return _Damage != null; }
          // If _Damage holds 120 and DamageSpecified is set to false, the condition false == false
          // holds and _Damage becomes null, so Damage then reads 0.
          set { if (value == (_Damage == null)) _Damage = value ? this.Damage : (uint?)null; }
        }
        private bool ShouldSerializeDamage() { return DamageSpecified; }
        private void ResetDamage() { DamageSpecified = false; }

        private bool? _isCri;
        /// <summary>
        /// Field 4 is a bool varint; absent and false both read as false through isCri.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isCri", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isCri
        {
            get { return _isCri ?? default(bool); }
            set { _isCri = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isCriSpecified
        {
          get { return _isCri != null; }
          // Setting isCriSpecified to true while unset stores false as an explicit value, so a 0
          // byte is then written for field 4.
          set { if (value == (_isCri == null)) _isCri = value ? this.isCri : (bool?)null; }
        }
        private bool ShouldSerializeisCri() { return isCriSpecified; }
        private void ResetisCri() { isCriSpecified = false; }

        /// <summary>
        /// Like every other contract here, this one keeps its own extension slot for undeclared
        /// fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
