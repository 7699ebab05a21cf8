/*
 * Declares a protobuf-net message with no fields, so it encodes to nothing unless extension data
 * is present. Unknown fields read from the wire go into the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace goldenknightorigin_messages
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqGetTowerOfGodRanking")]
    public class ReqGetTowerOfGodRanking : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
