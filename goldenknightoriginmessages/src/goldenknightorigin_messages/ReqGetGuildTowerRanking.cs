/*
 * Declares a protobuf-net message with no fields, so it encodes to zero bytes apart from any
 * unknown fields kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqGetGuildTowerRanking")]
    public class ReqGetGuildTowerRanking : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
