/*
 * Declares a field-less protobuf-net request; without kept extension data its encoded body is
 * empty.
 */
using System;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqExitTogetherGacha")]
    public class ReqExitTogetherGacha : IExtensible
    {

        public ReqExitTogetherGacha() {}

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
