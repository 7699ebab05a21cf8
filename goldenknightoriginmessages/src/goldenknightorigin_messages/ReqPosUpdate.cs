/*
 * Defines a protobuf-net message with an optional unsigned id as field 1 and an optional nested
 * PositionData as field 2. The id's presence lives in a nullable backing field, which its
 * Specified flag and ShouldSerialize and Reset methods read or clear. The position is present
 * whenever its reference is not null. Undeclared wire fields are kept in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqPosUpdate")]
    public class ReqPosUpdate : global::ProtoBuf.IExtensible
    {
        private uint? _Suid;
        /// <summary>
        /// Starts null and is left null when field 2 is missing from the input, so readers must
        /// check it before use.
        /// </summary>
        private global::goldenknightorigin_common.PositionData _infoPositionData = null;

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
            // For example, on a new instance setting true stores 0, and field 1 is then sent as 0.
            // Setting false afterwards returns the store to null.
            set { if (value == (_Suid == null)) _Suid = value ? this.Suid : default(uint?); }
        }
        private bool ShouldSerializeSuid() => SuidSpecified;
        private void ResetSuid() => SuidSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"infoPositionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.PositionData infoPositionData
        {
            get { return _infoPositionData; }
            set { _infoPositionData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
