/*
 * Defines a protobuf-net message with three optional unsigned integers, numbered 1 to 3. Each has
 * a nullable backing field in which null means absent, and its property reads absent as 0. The
 * Specified flag and the ShouldSerialize and Reset methods read or clear that null, so only set
 * fields are written. Fields read that the contract does not declare are kept in the extension
 * object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqRemoveBuff")]
    public class ReqRemoveBuff : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All three start null, so a new instance encodes to nothing. Assigning any value, 0
        /// included, marks the field present.
        /// </summary>
        private uint? _TargetSuid;
        private uint? _BuffId;
        private uint? _BuffType;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TargetSuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Example: on a new instance, setting TargetSuidSpecified to true stores 0, and field
            // 1 is then sent as 0. Setting it false afterwards returns the store to null. Setting
            // true a second time keeps whatever value is already stored.
            set { if (value == (_TargetSuid == null)) _TargetSuid = value ? this.TargetSuid : default(uint?); }
        }
        private bool ShouldSerializeTargetSuid() => TargetSuidSpecified;
        private void ResetTargetSuid() => TargetSuidSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// TwosComplement on a uint gives a plain varint, like fields 1 and 2. A BuffType of 2
        /// therefore takes one byte after its tag, and 300 would take two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BuffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
