/*
 * Defines a protobuf-net message with two optional nested UnitData values as fields 1 and 2. Each
 * is absent when its reference is null, and unknown fields read from the wire are kept in the
 * extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResChangeLeader")]
    public class ResChangeLeader : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both start null, so a new instance encodes to nothing until one is assigned. The setters
        /// store any reference as given, null included.
        /// </summary>
        private global::goldenknightorigin_common.UnitData _NewLeaderUnitData = null;
        private global::goldenknightorigin_common.UnitData _PrevLeaderUnitData = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewLeaderUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.UnitData NewLeaderUnitData
        {
            get { return _NewLeaderUnitData; }
            set { _NewLeaderUnitData = value; }
        }
        /// <summary>
        /// Field 2 follows the same null-means-absent rule, so either unit may be sent without the
        /// other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PrevLeaderUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.UnitData PrevLeaderUnitData
        {
            get { return _PrevLeaderUnitData; }
            set { _PrevLeaderUnitData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
