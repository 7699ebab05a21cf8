/*
 * Carries one damage event as a protobuf-net message whose fields are named for caster and target
 * ids, damage dealt, a critical flag and hit points. Its seven fields follow one pattern: a
 * nullable backing value, a property that falls back to the type default, and Specified,
 * ShouldSerialize and Reset members that share that null state to decide what is written. The
 * extension object keeps unrecognised fields across a read and a write.
 */
namespace goldenknightorigin_common  {
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="TakeDamageData")]
    public class TakeDamageData : IExtensible
    {
        /// <summary>
        /// Null marks a field as absent, and nothing is set at construction, so a fresh instance
        /// serializes to no bytes at all.
        /// </summary>
        private uint? _CastSuid;
        private uint? _CastCurrentHp;
        private uint? _Targetsuid;
        private uint? _Damage;
        private bool? _IsCri;
        private uint? _TargetCurrentHp;
        private uint? _TargetMaxHp;
        private IExtension extensionObject;

        #region Properties
        /// <summary>
        /// Fields are numbered 1 through 7 in declaration order, and these numbers rather than the
        /// property names must match the peer's schema.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"CastSuid", DataFormat = DataFormat.TwosComplement)]
        public uint CastSuid
        {
            get { return _CastSuid ?? default(uint); }
            // Assigning any value here, 0 included, makes CastSuidSpecified true, so the field is
            // then written.
            set { _CastSuid = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool CastSuidSpecified { get { return _CastSuid != null; } set { if (value == (_CastSuid== null)) _CastSuid = value ? CastSuid : (uint?)null; } }
        private bool ShouldSerializeCastSuid() { return CastSuidSpecified; }
        private void ResetCastSuid() { CastSuidSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name=@"CastCurrentHp", DataFormat = DataFormat.TwosComplement)]
        public uint CastCurrentHp
        {
            get { return _CastCurrentHp ?? default(uint); }
            set { _CastCurrentHp = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool CastCurrentHpSpecified { get { return _CastCurrentHp != null; } set { if (value == (_CastCurrentHp== null)) _CastCurrentHp = value ? CastCurrentHp : (uint?)null; } }
        private bool ShouldSerializeCastCurrentHp() { return CastCurrentHpSpecified; }
        private void ResetCastCurrentHp() { CastCurrentHpSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"Targetsuid", DataFormat = DataFormat.TwosComplement)]
        public uint Targetsuid
        {
            get { return _Targetsuid ?? default(uint); }
            set { _Targetsuid = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool TargetsuidSpecified { get { return _Targetsuid != null; } set { if (value == (_Targetsuid== null)) _Targetsuid = value ? Targetsuid : (uint?)null; } }
        private bool ShouldSerializeTargetsuid() { return TargetsuidSpecified; }
        private void ResetTargetsuid() { TargetsuidSpecified = false; }

        /// <summary>
        /// Being uint, Damage holds no negative amount, and TwosComplement on an unsigned value is
        /// a plain varint, so 5 encodes as key byte 0x20 followed by 0x05.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"Damage", DataFormat = DataFormat.TwosComplement)]
        public uint Damage
        {
            get { return _Damage ?? default(uint); }
            set { _Damage = value; }
        }

        /// <summary>
        /// Setting DamageSpecified to true on an absent field stores 0, so the message then reports
        /// zero damage; assign Damage directly to send a real amount.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool DamageSpecified { get { return _Damage != null; } set { if (value == (_Damage== null)) _Damage = value ? Damage : (uint?)null; } }
        private bool ShouldSerializeDamage() { return DamageSpecified; }
        private void ResetDamage() { DamageSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name=@"IsCri", DataFormat = DataFormat.Default)]
        public bool IsCri
        {
            // This getter returns false both when the flag was sent as false and when it was never
            // sent.
            get { return _IsCri ?? default(bool); }
            set { _IsCri = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool IsCriSpecified { get { return _IsCri != null; } set { if (value == (_IsCri== null)) _IsCri = value ? IsCri : (bool?)null; } }
        private bool ShouldSerializeIsCri() { return IsCriSpecified; }
        private void ResetIsCri() { IsCriSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name=@"TargetCurrentHp", DataFormat = DataFormat.TwosComplement)]
        public uint TargetCurrentHp
        {
            get { return _TargetCurrentHp ?? default(uint); }
            set { _TargetCurrentHp = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool TargetCurrentHpSpecified { get { return _TargetCurrentHp != null; } set { if (value == (_TargetCurrentHp== null)) _TargetCurrentHp = value ? TargetCurrentHp : (uint?)null; } }
        private bool ShouldSerializeTargetCurrentHp() { return TargetCurrentHpSpecified; }
        private void ResetTargetCurrentHp() { TargetCurrentHpSpecified = false; }

        [ProtoMember(7, IsRequired = false, Name=@"TargetMaxHp", DataFormat = DataFormat.TwosComplement)]
        public uint TargetMaxHp
        {
            get { return _TargetMaxHp ?? default(uint); }
            set { _TargetMaxHp = value; }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from property
        /// grids.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool TargetMaxHpSpecified { get { return _TargetMaxHp != null; } set { if (value == (_TargetMaxHp== null)) _TargetMaxHp = value ? TargetMaxHp : (uint?)null; } }
        private bool ShouldSerializeTargetMaxHp() { return TargetMaxHpSpecified; }
        private void ResetTargetMaxHp() { TargetMaxHpSpecified = false; }

        /// <summary>
        /// protobuf-net stores fields read from the wire that this class does not declare here, so
        /// they are written out again when the message is re-sent.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }
}
