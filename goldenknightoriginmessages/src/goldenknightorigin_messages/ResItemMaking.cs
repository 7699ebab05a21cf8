/*
 * Sends eight optional fields as a protobuf-net message: seven unsigned numbers and one embedded
 * NormalItemData. The numbers are NowGold, RemovePropertyItemId, RemovePropertyItemCount,
 * RemoveItemId, RemoveItemCount, NowRuby and NowFreeRuby. Every number follows one pattern: a
 * nullable backing field records presence, the getter returns 0 when absent, and the Specified
 * flag reports and toggles presence. ShouldSerialize and Reset let protobuf-net skip absent
 * fields. Field numbers run from 1 to 8 in declaration order, with AddNormalItemData as field 6.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;
using goldenknightorigin_common;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResItemMaking")]
    public class ResItemMaking : IExtensible
    {
        /// <summary>
        /// Keeps unknown fields from the wire so they are written back when the message is
        /// serialized again; Extensible.GetExtensionObject creates it only when needed.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Null until a value is read or assigned. A received 0 still counts as present, so
        /// NowGoldSpecified tells a reported 0 apart from no report.
        /// </summary>
        private uint? _NowGold;
        [ProtoMember(1, IsRequired = false, Name=@"NowGold", DataFormat = DataFormat.TwosComplement)]
        public uint NowGold
        {
            get { return _NowGold ?? default(uint); }
            set { _NowGold = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool NowGoldSpecified
        {
            get { return _NowGold != null;}
            set
            {
                // Only flips when the request differs from the current state, so turning the flag
                // on never overwrites a stored value.
                if (value == (_NowGold == null))
                {
                    _NowGold = value ? NowGold : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeNowGold() { return NowGoldSpecified; }
        private void ResetNowGold() { NowGoldSpecified = false; }

        /// <summary>
        /// The id and the count arrive as separate fields 2 and 3, each with its own presence, so
        /// one may be present without the other; readers must check both flags.
        /// </summary>
        private uint? _RemovePropertyItemId;
        [ProtoMember(2, IsRequired = false, Name=@"RemovePropertyItemId", DataFormat = DataFormat.TwosComplement)]
        public uint RemovePropertyItemId
        {
            get { return _RemovePropertyItemId ?? default(uint); }
            set { _RemovePropertyItemId = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool RemovePropertyItemIdSpecified
        {
            get { return _RemovePropertyItemId != null;}
            set
            {
                if (value == (_RemovePropertyItemId == null))
                {
                    _RemovePropertyItemId = value ? RemovePropertyItemId : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeRemovePropertyItemId() { return RemovePropertyItemIdSpecified; }
        private void ResetRemovePropertyItemId() { RemovePropertyItemIdSpecified = false; }

        private uint? _RemovePropertyItemCount;
        [ProtoMember(3, IsRequired = false, Name=@"RemovePropertyItemCount", DataFormat = DataFormat.TwosComplement)]
        public uint RemovePropertyItemCount
        {
            get { return _RemovePropertyItemCount ?? default(uint); }
            set { _RemovePropertyItemCount = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool RemovePropertyItemCountSpecified
        {
            get { return _RemovePropertyItemCount != null;}
            set
            {
                if (value == (_RemovePropertyItemCount == null))
                {
                    _RemovePropertyItemCount = value ? RemovePropertyItemCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeRemovePropertyItemCount() { return RemovePropertyItemCountSpecified; }
        private void ResetRemovePropertyItemCount() { RemovePropertyItemCountSpecified = false; }

        /// <summary>
        /// Same pairing as fields 2 and 3: RemoveItemId and RemoveItemCount (fields 4 and 5) are
        /// set and checked independently.
        /// </summary>
        private uint? _RemoveItemId;
        [ProtoMember(4, IsRequired = false, Name=@"RemoveItemId", DataFormat = DataFormat.TwosComplement)]
        public uint RemoveItemId
        {
            get { return _RemoveItemId ?? default(uint); }
            set { _RemoveItemId = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool RemoveItemIdSpecified
        {
            get { return _RemoveItemId != null;}
            set
            {
                if (value == (_RemoveItemId == null))
                {
                    _RemoveItemId = value ? RemoveItemId : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeRemoveItemId() { return RemoveItemIdSpecified; }
        private void ResetRemoveItemId() { RemoveItemIdSpecified = false; }

        private uint? _RemoveItemCount;
        [ProtoMember(5, IsRequired = false, Name=@"RemoveItemCount", DataFormat = DataFormat.TwosComplement)]
        public uint RemoveItemCount
        {
            get { return _RemoveItemCount ?? default(uint); }
            set { _RemoveItemCount = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool RemoveItemCountSpecified
        {
            get { return _RemoveItemCount != null;}
            set
            {
                if (value == (_RemoveItemCount == null))
                {
                    _RemoveItemCount = value ? RemoveItemCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeRemoveItemCount() { return RemoveItemCountSpecified; }
        private void ResetRemoveItemCount() { RemoveItemCountSpecified = false; }

        /// <summary>
        /// An embedded message with no Specified flag. Null means absent and is skipped when
        /// writing, and reading a message without field 6 leaves it null.
        /// </summary>
        private NormalItemData _AddNormalItemData = null;
        [ProtoMember(6, IsRequired = false, Name=@"AddNormalItemData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public NormalItemData AddNormalItemData
        {
            get { return _AddNormalItemData; }
            set { _AddNormalItemData = value; }
        }

        /// <summary>
        /// NowRuby and NowFreeRuby are separate fields 7 and 8; nothing here links or sums them.
        /// </summary>
        private uint? _NowRuby;
        [ProtoMember(7, IsRequired = false, Name=@"NowRuby", DataFormat = DataFormat.TwosComplement)]
        public uint NowRuby
        {
            get { return _NowRuby ?? default(uint); }
            set { _NowRuby = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool NowRubySpecified
        {
            get { return _NowRuby != null;}
            set
            {
                if (value == (_NowRuby == null))
                {
                    _NowRuby = value ? NowRuby : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeNowRuby() { return NowRubySpecified; }
        private void ResetNowRuby() { NowRubySpecified = false; }

        private uint? _NowFreeRuby;
        [ProtoMember(8, IsRequired = false, Name=@"NowFreeRuby", DataFormat = DataFormat.TwosComplement)]
        public uint NowFreeRuby
        {
            get { return _NowFreeRuby ?? default(uint); }
            set { _NowFreeRuby = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool NowFreeRubySpecified
        {
            get { return _NowFreeRuby != null;}
            set
            {
                if (value == (_NowFreeRuby == null))
                {
                    // Example: reading a message that holds only field 8 with value 0 leaves
                    // _NowFreeRuby at 0 and present. NowFreeRubySpecified is then true while
                    // NowRubySpecified is false.
                    _NowFreeRuby = value ? NowFreeRuby : (uint?)null;
                }
            }
        }
        /// <summary>
        /// protobuf-net calls this method by its name pattern and writes field 8 only when it
        /// returns true.
        /// </summary>
        private bool ShouldSerializeNowFreeRuby() { return NowFreeRubySpecified; }
        private void ResetNowFreeRuby() { NowFreeRubySpecified = false; }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference, not on ResItemMaking itself.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
