/*
 * Defines a protobuf-net message with an optional unsigned id as field 1 and an optional
 * PositionData as field 2. A nullable backing field records whether the id was set. The Specified
 * flag and the ShouldSerialize and Reset methods all read or change that null, so the serializer
 * writes field 1 only when it was given. Fields read from the wire that this contract does not
 * declare are kept in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqChangeLeader")]
    public class ReqChangeLeader : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means absent, and the getter turns that into 0, so only SuidSpecified tells an
        /// unset id from an explicit 0.
        /// </summary>
        private uint? _Suid;
        private global::goldenknightorigin_common.PositionData _NowPos = null;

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
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset id stores this.Suid, which is then 0. Setting false drops any value back to
            // null.
            set { if (value == (_Suid == null)) _Suid = value ? this.Suid : default(uint?); }
        }
        private bool ShouldSerializeSuid() => SuidSpecified;
        private void ResetSuid() => SuidSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NowPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.PositionData NowPos
        {
            get { return _NowPos; }
            set { _NowPos = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
