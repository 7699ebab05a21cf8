/*
 * Defines a protobuf-net request with five optional unsigned item ids, one per quick slot, at tags
 * 1 to 5. Each slot has a nullable backing field, and its value property, Specified flag and
 * ShouldSerialize/Reset pair all read or write that one field. This lets the message tell a slot
 * that was left out from one sent as 0. Fields the contract does not declare are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace goldenknightorigin_messages
{
    /// <summary>
    /// Peers match on the contract name and the ProtoMember numbers, so changing a number breaks
    /// the wire format, while renaming a C# member does not.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ReqChangeQuickSlot")]
    public class ReqChangeQuickSlot : IExtensible
    {
        /// <summary>
        /// Null means the slot is absent from the message, and any assigned value, including 0,
        /// makes it present.
        /// </summary>
        private uint? _Slot1_ItemId;
        private uint? _Slot2_ItemId;
        private uint? _Slot3_ItemId;
        private uint? _Slot4_ItemId;
        private uint? _Slot5_ItemId;

        public ReqChangeQuickSlot() {}

        /// <summary>
        /// For a uint, TwosComplement writes a plain varint, so ids from 0 to 127 take one byte
        /// after the tag.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"Slot1_ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint Slot1_ItemId
        {
            // An absent slot reads as 0, so use Slot1_ItemIdSpecified to tell an empty slot from a
            // missing one.
            get { return _Slot1_ItemId ?? default(uint); }
            set { _Slot1_ItemId = value; }
        }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool Slot1_ItemIdSpecified
        {
          get { return _Slot1_ItemId != null; }
          set {
            // Acts only when the request changes presence. True on a null field stores the
            // getter's 0, false on a set field clears it, and a matching request leaves the value
            // untouched.
            if (value == (_Slot1_ItemId == null))
              _Slot1_ItemId = value ? Slot1_ItemId : (uint?)null;
          }
        }
        /// <summary>
        /// When this returns false, tag 1 is left out of the encoded bytes.
        /// </summary>
        private bool ShouldSerializeSlot1_ItemId() { return Slot1_ItemIdSpecified; }
        private void ResetSlot1_ItemId() { Slot1_ItemIdSpecified = false; }


        /// <summary>
        /// Slots 2 to 5 repeat the slot 1 pattern, each with its own tag and backing field.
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
        /// Passed by ref so the helper can create and store it on first use when createIfMissing is
        /// true.
        /// </summary>
        private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
