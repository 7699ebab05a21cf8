/*
 * Returns one optional embedded NormalItemData, UseItemData, as protobuf-net field 1. A null value
 * is left out of the encoding, and a message without that field reads back as null.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;
using goldenknightorigin_common;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResUsePotion")]
    public class ResUsePotion : IExtensible
    {
        private IExtension extensionObject;
        private NormalItemData _UseItemData = null;
        [ProtoMember(1, IsRequired = false, Name=@"UseItemData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public NormalItemData UseItemData
        {
            get { return _UseItemData; }
            set { _UseItemData = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
