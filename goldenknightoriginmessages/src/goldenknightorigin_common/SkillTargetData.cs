/*
 * Carries one skill result as a Protocol Buffers message read and written by protobuf-net, with
 * ten optional fields holding ids, a float value, two flags and two hit-point counts. Each field
 * keeps a nullable backing value, and null means absent. The plain property reads that value or
 * the type default, and its setter marks the field present. The Specified property and the
 * ShouldSerialize and Reset methods share that null state, so a field is written only after it has
 * been set or read. Unknown fields survive a round trip through the extension object.
 */
namespace goldenknightorigin_common  {
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="SkillTargetData")]
    public class SkillTargetData : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or read, while a stored 0 counts as present and is
        /// written out.
        /// </summary>
        private uint? _Suid;
        private float? _SkillValue;
        private uint? _UnitId;
        private uint? _SkillId;
        private uint? _NotiId;
        private bool? _IsCritical;
        private bool? _IsSuccess;
        private uint? _SkillType;
        private uint? _CurrentHp;
        private uint? _MaxHp;
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so protobuf-net can write them
        /// back after reading; it stays null until something asks for it with createIfMissing.
        /// </summary>
        private IExtension extensionObject;

        #region Properties
        /// <summary>
        /// Field number 1, not the property name, identifies this value on the wire, so changing
        /// the number breaks peers while renaming the property does not; as a varint, Suid 300 is
        /// written as key byte 0x08 followed by 0xAC 0x02.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Suid", DataFormat = DataFormat.TwosComplement)]
        public uint Suid
        {
            // An absent field reads as 0, so this getter cannot tell a missing Suid from a sent 0;
            // check SuidSpecified for that.
            get { return _Suid ?? default(uint); }
            set { _Suid = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool SuidSpecified { get { return _Suid != null; } set { if (value == (_Suid== null)) _Suid = value ? Suid : (uint?)null; } }
        /// <summary>
        /// protobuf-net finds this method by its name and writes field 1 only when it returns true.
        /// </summary>
        private bool ShouldSerializeSuid() { return SuidSpecified; }
        /// <summary>
        /// Found by name as well, this method clears the field back to absent.
        /// </summary>
        private void ResetSuid() { SuidSpecified = false; }

        /// <summary>
        /// FixedSize writes the float as four raw bytes after key byte 0x15 (field 2, wire type 5),
        /// so 0.5f and 1e30f take the same space.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"SkillValue", DataFormat = DataFormat.FixedSize)]
        public float SkillValue
        {
            get { return _SkillValue ?? default(float); }
            set { _SkillValue = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool SkillValueSpecified { get { return _SkillValue != null; } set { if (value == (_SkillValue== null)) _SkillValue = value ? SkillValue : (float?)null; } }
        private bool ShouldSerializeSkillValue() { return SkillValueSpecified; }
        private void ResetSkillValue() { SkillValueSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"UnitId", DataFormat = DataFormat.TwosComplement)]
        public uint UnitId
        {
            get { return _UnitId ?? default(uint); }
            set { _UnitId = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool UnitIdSpecified { get { return _UnitId != null; } set { if (value == (_UnitId== null)) _UnitId = value ? UnitId : (uint?)null; } }
        private bool ShouldSerializeUnitId() { return UnitIdSpecified; }
        private void ResetUnitId() { UnitIdSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name=@"SkillId", DataFormat = DataFormat.TwosComplement)]
        public uint SkillId
        {
            get { return _SkillId ?? default(uint); }
            set { _SkillId = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool SkillIdSpecified { get { return _SkillId != null; } set { if (value == (_SkillId== null)) _SkillId = value ? SkillId : (uint?)null; } }
        private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
        private void ResetSkillId() { SkillIdSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name=@"NotiId", DataFormat = DataFormat.TwosComplement)]
        public uint NotiId
        {
            get { return _NotiId ?? default(uint); }
            set { _NotiId = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool NotiIdSpecified { get { return _NotiId != null; } set { if (value == (_NotiId== null)) _NotiId = value ? NotiId : (uint?)null; } }
        private bool ShouldSerializeNotiId() { return NotiIdSpecified; }
        private void ResetNotiId() { NotiIdSpecified = false; }

        /// <summary>
        /// A bool is written as a varint 0 or 1, so a present true goes out as 0x30 0x01 and a
        /// present false is still written as 0x30 0x00.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"IsCritical", DataFormat = DataFormat.Default)]
        public bool IsCritical
        {
            get { return _IsCritical ?? default(bool); }
            set { _IsCritical = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool IsCriticalSpecified { get { return _IsCritical != null; } set { if (value == (_IsCritical== null)) _IsCritical = value ? IsCritical : (bool?)null; } }
        private bool ShouldSerializeIsCritical() { return IsCriticalSpecified; }
        private void ResetIsCritical() { IsCriticalSpecified = false; }

        [ProtoMember(7, IsRequired = false, Name=@"IsSuccess", DataFormat = DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess ?? default(bool); }
            set { _IsSuccess = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool IsSuccessSpecified { get { return _IsSuccess != null; } set { if (value == (_IsSuccess== null)) _IsSuccess = value ? IsSuccess : (bool?)null; } }
        private bool ShouldSerializeIsSuccess() { return IsSuccessSpecified; }
        private void ResetIsSuccess() { IsSuccessSpecified = false; }

        [ProtoMember(8, IsRequired = false, Name=@"SkillType", DataFormat = DataFormat.TwosComplement)]
        public uint SkillType
        {
            get { return _SkillType ?? default(uint); }
            set { _SkillType = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool SkillTypeSpecified { get { return _SkillType != null; } set { if (value == (_SkillType== null)) _SkillType = value ? SkillType : (uint?)null; } }
        private bool ShouldSerializeSkillType() { return SkillTypeSpecified; }
        private void ResetSkillType() { SkillTypeSpecified = false; }

        [ProtoMember(9, IsRequired = false, Name=@"CurrentHp", DataFormat = DataFormat.TwosComplement)]
        public uint CurrentHp
        {
            get { return _CurrentHp ?? default(uint); }
            set { _CurrentHp = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool CurrentHpSpecified { get { return _CurrentHp != null; } set { if (value == (_CurrentHp== null)) _CurrentHp = value ? CurrentHp : (uint?)null; } }
        private bool ShouldSerializeCurrentHp() { return CurrentHpSpecified; }
        private void ResetCurrentHp() { CurrentHpSpecified = false; }

        /// <summary>
        /// Field 10 still fits a one-byte key, 0x50; field numbers above 15 need two key bytes.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"MaxHp", DataFormat = DataFormat.TwosComplement)]
        public uint MaxHp
        {
            get { return _MaxHp ?? default(uint); }
            set { _MaxHp = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool MaxHpSpecified { get { return _MaxHp != null; } set { if (value == (_MaxHp== null)) _MaxHp = value ? MaxHp : (uint?)null; } }
        private bool ShouldSerializeMaxHp() { return MaxHpSpecified; }
        private void ResetMaxHp() { MaxHpSpecified = false; }

        /// <summary>
        /// protobuf-net reaches extensionObject through this explicit implementation; with
        /// createIfMissing false it returns null when nothing unknown was read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }
}
