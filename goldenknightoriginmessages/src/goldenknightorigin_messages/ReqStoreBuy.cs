/*
 * Defines a protobuf-net request with one optional unsigned StoreId at tag 1. It is held in a
 * nullable field, so an unset id is left off the wire rather than sent as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqStoreBuy")]
    public class ReqStoreBuy : IExtensible
    {
        private uint? _StoreId;

        public ReqStoreBuy() {}

        [ProtoMember(1, IsRequired = false, Name=@"StoreId", DataFormat = DataFormat.TwosComplement)]
        public uint StoreId
        {
            // An unset id reads as 0, but assigning 0 still marks it present and puts tag 1 on the
            // wire.
            get { return _StoreId ?? default(uint); }
            set { _StoreId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool StoreIdSpecified
        {
          get { return _StoreId != null; }
          set {
            // Setting this to true on an unset id stores 0, and setting it to false drops any
            // stored id.
            if (value == (_StoreId == null))
              _StoreId = value ? StoreId : (uint?)null;
          }
        }
        private bool ShouldSerializeStoreId() { return StoreIdSpecified; }
        private void ResetStoreId() { StoreIdSpecified = false; }

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
