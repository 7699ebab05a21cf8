/*
 * Defines a protobuf-net message holding one optional nested UnitData as field 1. Unknown fields
 * read from the wire are kept in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqStatUpdate")]
    public class ReqStatUpdate : global::ProtoBuf.IExtensible
    {
        private global::goldenknightorigin_common.UnitData _infoUnitData = null;

        /// <summary>
        /// Presence is just a non-null reference. Null, the default, means the field is not
        /// written, so no Specified flag is needed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"infoUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::goldenknightorigin_common.UnitData infoUnitData
        {
            get { return _infoUnitData; }
            set { _infoUnitData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
