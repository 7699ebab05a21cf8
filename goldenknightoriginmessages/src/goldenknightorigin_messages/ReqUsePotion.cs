/*
 * Sends an ItemId and a QuickSlot, both optional unsigned numbers, as protobuf-net fields 1 and 2.
 * The nullable backing fields record whether each value is present. A getter on an unset value
 * returns 0, and only present values are serialized.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqUsePotion")]
    public class ReqUsePotion : IExtensible
    {
        private IExtension extensionObject;

        private uint? _ItemId;
        [ProtoMember(1, IsRequired = false, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public uint ItemId
        {
            // An unset value and an explicit 0 read the same here; use ItemIdSpecified to tell
            // them apart.
            get { return _ItemId ?? default(uint); }
            set { _ItemId = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool ItemIdSpecified
        {
            get { return _ItemId != null;}
            set
            {
                // Example: with _ItemId holding 7, setting the flag to true changes nothing (true
                // is not equal to false) and 7 is kept. Setting it to false clears _ItemId to
                // null.
                if (value == (_ItemId == null))
                {
                    _ItemId = value ? ItemId : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeItemId() { return ItemIdSpecified; }
        private void ResetItemId() { ItemIdSpecified = false; }

        private uint? _QuickSlot;
        [ProtoMember(2, IsRequired = false, Name=@"QuickSlot", DataFormat = DataFormat.TwosComplement)]
        public uint QuickSlot
        {
            get { return _QuickSlot ?? default(uint); }
            set { _QuickSlot = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool QuickSlotSpecified
        {
            get { return _QuickSlot != null;}
            set
            {
                if (value == (_QuickSlot == null))
                {
                    _QuickSlot = value ? QuickSlot : (uint?)null;
                }
            }
        }
        /// <summary>
        /// protobuf-net picks this method up by its name when deciding whether to write field 2.
        /// </summary>
        private bool ShouldSerializeQuickSlot() { return QuickSlotSpecified; }
        private void ResetQuickSlot() { QuickSlotSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
