/*
 * Defines a protobuf-net message with eleven optional fields numbered 1 to 11: eight unsigned
 * integers, one float, one bool and one string. Every field follows the same scheme. A nullable
 * backing field uses null to mean absent, and the property reads absent as the type's default. A
 * Specified flag plus ShouldSerialize and Reset methods all go through that null. The serializer
 * therefore writes only fields that are present, and fields read that the contract does not
 * declare are kept in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUseBuff")]
    public class ReqUseBuff : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each nullable store is the only record of presence. A fresh instance has all eleven
        /// null, so it encodes to nothing while every getter returns 0, false or an empty string.
        /// </summary>
        private uint? _CasterSuid;
        private uint? _TargetSuid;
        private uint? _BuffId;
        private float? _BuffValue;
        private bool? _Success;
        private string _BuffMsg;
        private uint? _UnitId;
        private uint? _SkillId;
        private uint? _NotiId;
        private uint? _BuffType;
        private uint? _BuffTime;

        /// <summary>
        /// TwosComplement on a uint gives a plain varint. Values 0 to 127 take one byte, so a
        /// CasterSuid of 5 costs one byte while 300 needs two.
        /// </summary>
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
            // Changes state only when asked for the opposite of the current one. Setting true
            // twice keeps the stored value instead of resetting it to 0.
            set { if (value == (_CasterSuid == null)) _CasterSuid = value ? this.CasterSuid : default(uint?); }
        }
        private bool ShouldSerializeCasterSuid() => CasterSuidSpecified;
        private void ResetCasterSuid() => CasterSuidSpecified = false;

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
            set { if (value == (_TargetSuid == null)) _TargetSuid = value ? this.TargetSuid : default(uint?); }
        }
        private bool ShouldSerializeTargetSuid() => TargetSuidSpecified;
        private void ResetTargetSuid() => TargetSuidSpecified = false;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint BuffId
        {
            get { return _BuffId ?? default(uint); }
            set { _BuffId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuffIdSpecified
        {
            get { return _BuffId != null; }
            set { if (value == (_BuffId == null)) _BuffId = value ? this.BuffId : default(uint?); }
        }
        private bool ShouldSerializeBuffId() => BuffIdSpecified;
        private void ResetBuffId() => BuffIdSpecified = false;

        /// <summary>
        /// FixedSize writes the float as a 4-byte little-endian value whatever its magnitude,
        /// unlike the varint ids around it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BuffValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BuffValue
        {
            get { return _BuffValue ?? default(float); }
            set { _BuffValue = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuffValueSpecified
        {
            get { return _BuffValue != null; }
            // Turning presence on for an unset field stores 0f, so a BuffValue of 0 is then
            // written explicitly. Turning it off drops any value, even a nonzero one such as 1.5f.
            set { if (value == (_BuffValue == null)) _BuffValue = value ? this.BuffValue : default(float?); }
        }
        private bool ShouldSerializeBuffValue() => BuffValueSpecified;
        private void ResetBuffValue() => BuffValueSpecified = false;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Success
        {
            // An unset flag reads as false, the same as an explicit false; only SuccessSpecified
            // tells them apart.
            get { return _Success ?? default(bool); }
            set { _Success = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SuccessSpecified
        {
            get { return _Success != null; }
            set { if (value == (_Success == null)) _Success = value ? this.Success : default(bool?); }
        }
        private bool ShouldSerializeSuccess() => SuccessSpecified;
        private void ResetSuccess() => SuccessSpecified = false;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BuffMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BuffMsg
        {
            // An absent message reads as "" instead of null, so callers need BuffMsgSpecified to
            // tell it from an empty string that was sent.
            get { return _BuffMsg ?? ""; }
            set { _BuffMsg = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuffMsgSpecified
        {
            get { return _BuffMsg != null; }
            // Turning presence on stores the getter's "". Assigning null through BuffMsg turns
            // presence off, just as setting this flag to false does.
            set { if (value == (_BuffMsg == null)) _BuffMsg = value ? this.BuffMsg : null; }
        }
        private bool ShouldSerializeBuffMsg() => BuffMsgSpecified;
        private void ResetBuffMsg() => BuffMsgSpecified = false;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"UnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint UnitId
        {
            get { return _UnitId ?? default(uint); }
            set { _UnitId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UnitIdSpecified
        {
            get { return _UnitId != null; }
            set { if (value == (_UnitId == null)) _UnitId = value ? this.UnitId : default(uint?); }
        }
        private bool ShouldSerializeUnitId() => UnitIdSpecified;
        private void ResetUnitId() => UnitIdSpecified = false;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint SkillId
        {
            get { return _SkillId ?? default(uint); }
            set { _SkillId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillIdSpecified
        {
            get { return _SkillId != null; }
            set { if (value == (_SkillId == null)) _SkillId = value ? this.SkillId : default(uint?); }
        }
        private bool ShouldSerializeSkillId() => SkillIdSpecified;
        private void ResetSkillId() => SkillIdSpecified = false;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"NotiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint NotiId
        {
            get { return _NotiId ?? default(uint); }
            set { _NotiId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NotiIdSpecified
        {
            get { return _NotiId != null; }
            set { if (value == (_NotiId == null)) _NotiId = value ? this.NotiId : default(uint?); }
        }
        private bool ShouldSerializeNotiId() => NotiIdSpecified;
        private void ResetNotiId() => NotiIdSpecified = false;

        /// <summary>
        /// BuffType here is field 10, while ReqRemoveBuff carries its own BuffType as field 3.
        /// Field numbers are per message, so the two cannot be read interchangeably.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BuffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint BuffType
        {
            get { return _BuffType ?? default(uint); }
            set { _BuffType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuffTypeSpecified
        {
            get { return _BuffType != null; }
            set { if (value == (_BuffType == null)) _BuffType = value ? this.BuffType : default(uint?); }
        }
        private bool ShouldSerializeBuffType() => BuffTypeSpecified;
        private void ResetBuffType() => BuffTypeSpecified = false;

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"BuffTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint BuffTime
        {
            get { return _BuffTime ?? default(uint); }
            set { _BuffTime = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuffTimeSpecified
        {
            get { return _BuffTime != null; }
            set { if (value == (_BuffTime == null)) _BuffTime = value ? this.BuffTime : default(uint?); }
        }
        /// <summary>
        /// ShouldSerializeBuffTime and ResetBuffTime follow the name pattern that protobuf-net and
        /// the component model look for. Both go through BuffTimeSpecified, so they stay in step
        /// with the nullable store.
        /// </summary>
        private bool ShouldSerializeBuffTime() => BuffTimeSpecified;
        private void ResetBuffTime() => BuffTimeSpecified = false;

        /// <summary>
        /// Holds fields whose numbers this contract does not declare, as met when reading, so they
        /// are written out again when the instance is serialized. GetExtensionObject creates the
        /// store on demand when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
