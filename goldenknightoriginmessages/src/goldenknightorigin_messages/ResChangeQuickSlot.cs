/*
 * Defines a protobuf-net response with the same layout as ReqChangeQuickSlot: five optional
 * unsigned slot item ids at tags 1 to 5. Each slot's presence lives in a nullable field shared by
 * its getter, Specified flag and ShouldSerialize/Reset pair. Unknown fields are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResChangeQuickSlot")]
    public class ResChangeQuickSlot : IExtensible
    {
        /// <summary>
        /// A null field marks a slot the sender did not include.
        /// </summary>
        private uint? _Slot1_ItemId;
        private uint? _Slot2_ItemId;
        private uint? _Slot3_ItemId;
        private uint? _Slot4_ItemId;
        private uint? _Slot5_ItemId;

        public ResChangeQuickSlot() {}

        [ProtoMember(1, IsRequired = false, Name=@"Slot1_ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint Slot1_ItemId
        {
            // A missing slot and a slot sent as 0 both read as 0, and only Slot1_ItemIdSpecified
            // separates them.
            get { return _Slot1_ItemId ?? default(uint); }
            set { _Slot1_ItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool Slot1_ItemIdSpecified
        {
          get { return _Slot1_ItemId != null; }
          set {
            // Changes the field only on a presence change. For example, true on a null field
            // yields 0 and present, and false on a field holding 7 yields null.
            if (value == (_Slot1_ItemId == null))
              _Slot1_ItemId = value ? Slot1_ItemId : (uint?)null;
          }
        }
        /// <summary>
        /// When false, tag 1 is not written at all.
        /// </summary>
        private bool ShouldSerializeSlot1_ItemId() { return Slot1_ItemIdSpecified; }
        private void ResetSlot1_ItemId() { Slot1_ItemIdSpecified = false; }


        /// <summary>
        /// Slots 2 to 5 follow the same pattern with tags 2 to 5.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"Slot2_ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint Slot2_ItemId
        {
            get { return _Slot2_ItemId ?? default(uint); }
            set { _Slot2_ItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool Slot2_ItemIdSpecified
        {
          get { return _Slot2_ItemId != null; }
          set {
            if (value == (_Slot2_ItemId == null))
              _Slot2_ItemId = value ? Slot2_ItemId : (uint?)null;
          }
        }
        private bool ShouldSerializeSlot2_ItemId() { return Slot2_ItemIdSpecified; }
        private void ResetSlot2_ItemId() { Slot2_ItemIdSpecified = false; }


        [ProtoMember(3, IsRequired = false, Name=@"Slot3_ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint Slot3_ItemId
        {
            get { return _Slot3_ItemId ?? default(uint); }
            set { _Slot3_ItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool Slot3_ItemIdSpecified
        {
          get { return _Slot3_ItemId != null; }
          set {
            if (value == (_Slot3_ItemId == null))
              _Slot3_ItemId = value ? Slot3_ItemId : (uint?)null;
          }
        }
        private bool ShouldSerializeSlot3_ItemId() { return Slot3_ItemIdSpecified; }
        private void ResetSlot3_ItemId() { Slot3_ItemIdSpecified = false; }


        [ProtoMember(4, IsRequired = false, Name=@"Slot4_ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint Slot4_ItemId
        {
            get { return _Slot4_ItemId ?? default(uint); }
            set { _Slot4_ItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool Slot4_ItemIdSpecified
        {
          get { return _Slot4_ItemId != null; }
          set {
            if (value == (_Slot4_ItemId == null))
              _Slot4_ItemId = value ? Slot4_ItemId : (uint?)null;
          }
        }
        private bool ShouldSerializeSlot4_ItemId() { return Slot4_ItemIdSpecified; }
        private void ResetSlot4_ItemId() { Slot4_ItemIdSpecified = false; }


        [ProtoMember(5, IsRequired = false, Name=@"Slot5_ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint Slot5_ItemId
        {
            get { return _Slot5_ItemId ?? default(uint); }
            set { _Slot5_ItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool Slot5_ItemIdSpecified
        {
          get { return _Slot5_ItemId != null; }
          set {
            if (value == (_Slot5_ItemId == null))
              _Slot5_ItemId = value ? Slot5_ItemId : (uint?)null;
          }
        }
        private bool ShouldSerializeSlot5_ItemId() { return Slot5_ItemIdSpecified; }
        private void ResetSlot5_ItemId() { Slot5_ItemIdSpecified = false; }

        /// <summary>
        /// Holds undeclared fields; the helper fills this by ref only when asked to create it.
        /// </summary>
        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
