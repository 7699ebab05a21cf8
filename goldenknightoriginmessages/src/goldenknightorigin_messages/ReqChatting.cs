/*
 * Defines a protobuf-net message with an optional unsigned id as field 1 and an optional string as
 * field 2. Each field keeps null in its backing store to mean absent. Its Specified flag,
 * ShouldSerialize and Reset methods all go through that null, so the serializer leaves out unset
 * fields. Fields read from the wire that this contract does not declare are held in the extension
 * object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqChatting")]
    public class ReqChatting : global::ProtoBuf.IExtensible
    {
        private uint? _Suid;
        private string _ChattingInfo;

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
            set { if (value == (_Suid == null)) _Suid = value ? this.Suid : default(uint?); }
        }
        private bool ShouldSerializeSuid() => SuidSpecified;
        private void ResetSuid() => SuidSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChattingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChattingInfo
        {
            // An absent string reads as an empty string, so ChattingInfo == "" does not show
            // whether the field was sent; check ChattingInfoSpecified for that.
            get { return _ChattingInfo ?? ""; }
            set { _ChattingInfo = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChattingInfoSpecified
        {
            get { return _ChattingInfo != null; }
            // Setting true on an absent field stores the getter's "", so an empty string is then
            // written. Assigning null through ChattingInfo clears presence, just as setting this
            // flag to false does.
            set { if (value == (_ChattingInfo == null)) _ChattingInfo = value ? this.ChattingInfo : null; }
        }
        private bool ShouldSerializeChattingInfo() => ChattingInfoSpecified;
        private void ResetChattingInfo() => ChattingInfoSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
