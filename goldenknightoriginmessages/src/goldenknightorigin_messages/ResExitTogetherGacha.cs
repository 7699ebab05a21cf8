/*
 * Declares a field-less protobuf-net response that carries nothing but any kept unknown fields.
 */
using System;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResExitTogetherGacha")]
    public class ResExitTogetherGacha : IExtensible
    {

        public ResExitTogetherGacha() {}

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
