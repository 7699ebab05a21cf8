/*
 * Sends three optional values as a protobuf-net message: MakingTableId (field 1), MakingCount
 * (field 2) and the bool UseCash (field 3). Each is kept in a nullable field. The getters fall
 * back to 0 or false, and only values that were assigned, or switched on through their Specified
 * flag, are written to the wire.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqItemMaking")]
    public class ReqItemMaking : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Null means the field was neither read nor assigned; any assignment through
        /// MakingTableId, including 0, marks it present.
        /// </summary>
        private uint? _MakingTableId;
        [ProtoMember(1, IsRequired = false, Name=@"MakingTableId", DataFormat = DataFormat.TwosComplement)]
        public uint MakingTableId
        {
            get { return _MakingTableId ?? default(uint); }
            set { _MakingTableId = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool MakingTableIdSpecified
        {
            get { return _MakingTableId != null;}
            set
            {
                if (value == (_MakingTableId == null))
                {
                    _MakingTableId = value ? MakingTableId : (uint?)null;
                }
            }
        }
        /// <summary>
        /// protobuf-net finds this method by its name and uses it to decide whether field 1 is
        /// written; the Reset method below sets the field back to absent.
        /// </summary>
        private bool ShouldSerializeMakingTableId() { return MakingTableIdSpecified; }
        private void ResetMakingTableId() { MakingTableIdSpecified = false; }

        private uint? _MakingCount;
        [ProtoMember(2, IsRequired = false, Name=@"MakingCount", DataFormat = DataFormat.TwosComplement)]
        public uint MakingCount
        {
            get { return _MakingCount ?? default(uint); }
            set { _MakingCount = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool MakingCountSpecified
        {
            get { return _MakingCount != null;}
            set
            {
                if (value == (_MakingCount == null))
                {
                    _MakingCount = value ? MakingCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeMakingCount() { return MakingCountSpecified; }
        private void ResetMakingCount() { MakingCountSpecified = false; }

        /// <summary>
        /// Because this field is nullable, a false that was set on purpose still goes out as field
        /// 3, while a value that was never set is left out. Readers see false in both cases unless
        /// they check UseCashSpecified.
        /// </summary>
        private bool? _UseCash;
        [ProtoMember(3, IsRequired = false, Name=@"UseCash", DataFormat = DataFormat.Default)]
        public bool UseCash
        {
            get { return _UseCash ?? default(bool); }
            set { _UseCash = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool UseCashSpecified
        {
            get { return _UseCash != null;}
            set
            {
                if (value == (_UseCash == null))
                {
                    // Turning the flag on while the field is unset stores false, so the message
                    // then carries an explicit false.
                    _UseCash = value ? UseCash : (bool?)null;
                }
            }
        }
        private bool ShouldSerializeUseCash() { return UseCashSpecified; }
        private void ResetUseCash() { UseCashSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
