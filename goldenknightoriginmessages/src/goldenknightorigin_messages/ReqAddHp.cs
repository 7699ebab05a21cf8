/*
 * Sends two optional unsigned numbers, Suid and AddHp, as protobuf-net fields 1 and 2. Each value
 * lives in a nullable field so that an unset value can be told apart from 0. Both getters return 0
 * when unset, but only values that are present get written.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ReqAddHp")]
    public class ReqAddHp : IExtensible
    {
        /// <summary>
        /// Holds unknown fields met while reading so they are written back out unchanged; it stays
        /// null until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        private uint? _Suid;
        [ProtoMember(1, IsRequired = false, Name=@"Suid", DataFormat = DataFormat.TwosComplement)]
        public uint Suid
        {
            get { return _Suid ?? default(uint); }
            set { _Suid = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool SuidSpecified
        {
            get { return _Suid != null;}
            set
            {
                // Acts only when the flag would change. Setting true on an unset field stores 0
                // (taken from the getter) and makes it present; setting false on a set field
                // clears it to null.
                if (value == (_Suid == null))
                {
                    _Suid = value ? Suid : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeSuid() { return SuidSpecified; }
        private void ResetSuid() { SuidSpecified = false; }

        private uint? _AddHp;
        [ProtoMember(2, IsRequired = false, Name=@"AddHp", DataFormat = DataFormat.TwosComplement)]
        public uint AddHp
        {
            get { return _AddHp ?? default(uint); }
            set { _AddHp = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool AddHpSpecified
        {
            get { return _AddHp != null;}
            set
            {
                if (value == (_AddHp == null))
                {
                    _AddHp = value ? AddHp : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeAddHp() { return AddHpSpecified; }
        private void ResetAddHp() { AddHpSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
