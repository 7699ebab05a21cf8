/*
 * Declares a protobuf-net request with no fields, so an instance encodes only whatever unknown
 * fields it has kept.
 */
using System;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqEnterTogetherGacha")]
    public class ReqEnterTogetherGacha : IExtensible
    {

        public ReqEnterTogetherGacha() {}

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
