/*
 * Defines a protobuf-net response with optional unsigned UseItemId and UseItemCount at tags 1 and
 * 2 and an optional UserStoreData at tag 3. The two numbers track presence through nullable fields
 * and Specified flags. The object tracks presence only by being null or not.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResStoreBuy")]
    public class ResStoreBuy : IExtensible
    {
        /// <summary>
        /// Null means tag 3 is absent from the message.
        /// </summary>
        private goldenknightorigin_common.UserStoreData _InfoUserStoreData = null;
        private uint? _UseItemId;
        private uint? _UseItemCount;

        public ResStoreBuy() {}

        [ProtoMember(1, IsRequired = false, Name=@"UseItemId", DataFormat = DataFormat.TwosComplement)]
        public uint UseItemId
        {
            // An unset id reads as 0, so check UseItemIdSpecified before treating 0 as a real id.
            get { return _UseItemId ?? default(uint); }
            set { _UseItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool UseItemIdSpecified
        {
          get { return _UseItemId != null; }
          set {
            if (value == (_UseItemId == null))
              _UseItemId = value ? UseItemId : (uint?)null;
          }
        }
        private bool ShouldSerializeUseItemId() { return UseItemIdSpecified; }
        private void ResetUseItemId() { UseItemIdSpecified = false; }


        [ProtoMember(2, IsRequired = false, Name=@"UseItemCount", DataFormat = DataFormat.TwosComplement)]
        public uint UseItemCount
        {
            get { return _UseItemCount ?? default(uint); }
            set { _UseItemCount = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool UseItemCountSpecified
        {
          get { return _UseItemCount != null; }
          set {
            if (value == (_UseItemCount == null))
              _UseItemCount = value ? UseItemCount : (uint?)null;
          }
        }
        private bool ShouldSerializeUseItemCount() { return UseItemCountSpecified; }
        private void ResetUseItemCount() { UseItemCountSpecified = false; }

        /// <summary>
        /// The wire tag comes from this attribute, not from declaration order, so this member is
        /// tag 3 even though its backing field is declared first.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"InfoUserStoreData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public goldenknightorigin_common.UserStoreData InfoUserStoreData
        {
            // Unlike the numeric fields, nothing substitutes a default here, so an absent value
            // reads as null and callers must check for it.
            get { return _InfoUserStoreData; }
            set { _InfoUserStoreData = value; }
        }

        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
