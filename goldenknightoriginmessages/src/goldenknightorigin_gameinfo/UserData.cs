/*
 * Defines one protobuf-net message for a player's core state: job, experience, stage, channel,
 * main hero and hero mission experience. It uses the same optional-field scheme as the other
 * messages: a nullable backing field per member, a getter that falls back to 0, and Specified,
 * ShouldSerialize and Reset members that all work off that field. protobuf-net writes only the
 * members whose field is non-null. An extension slot keeps fields it does not recognize for the
 * next write.
 */
using System;
using ProtoBuf;

namespace goldenknightorigin_gameinfo
{
    [Serializable, ProtoContract(Name = @"UserData")]
    public class UserData : IExtensible {
        /// <summary>
        /// Each nullable field holds presence. Null means the member is left out of the output and
        /// its getter returns 0.
        /// </summary>
        private uint? _AccountJob;
        /// <summary>
        /// Exp and MainHeroCuid are 64-bit while the rest are 32-bit; changing either width would
        /// change the values that fit and the property types callers use.
        /// </summary>
        private ulong? _Exp;
        private uint? _StageType;
        private uint? _StageId;
        private uint? _Channel;
        private ulong? _MainHeroCuid;
        private uint? _HeroMissionExp;
        public UserData()
        {
        }

        [ProtoMember(1, IsRequired = false, Name=@"AccountJob", DataFormat = DataFormat.TwosComplement)]
        public uint AccountJob {
            get { return _AccountJob ?? default(uint); }
            set { _AccountJob = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AccountJobSpecified {
            get { return _AccountJob != null; }
            set { if (value == (_AccountJob == null)) _AccountJob = value ? AccountJob : (uint?)null; }
        }
        private bool ShouldSerializeAccountJob() { return AccountJobSpecified; }
        private void ResetAccountJob() { AccountJobSpecified = false; }

        /// <summary>
        /// As an unsigned varint, a ulong takes from one byte for values under 128 up to ten bytes
        /// for the largest values.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public ulong Exp {
            get { return _Exp ?? default(ulong); }
            set { _Exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpSpecified {
            get { return _Exp != null; }
            // Same toggle as the uint members: true on a null field stores 0UL and marks it
            // present, false clears it, and a request matching the current state changes nothing.
            set { if (value == (_Exp == null)) _Exp = value ? Exp : (ulong?)null; }
        }
        private bool ShouldSerializeExp() { return ExpSpecified; }
        private void ResetExp() { ExpSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"StageType", DataFormat = DataFormat.TwosComplement)]
        public uint StageType {
            get { return _StageType ?? default(uint); }
            set { _StageType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StageTypeSpecified {
            get { return _StageType != null; }
            set { if (value == (_StageType == null)) _StageType = value ? StageType : (uint?)null; }
        }
        private bool ShouldSerializeStageType() { return StageTypeSpecified; }
        private void ResetStageType() { StageTypeSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name=@"StageId", DataFormat = DataFormat.TwosComplement)]
        public uint StageId {
            get { return _StageId ?? default(uint); }
            set { _StageId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StageIdSpecified {
            get { return _StageId != null; }
            set { if (value == (_StageId == null)) _StageId = value ? StageId : (uint?)null; }
        }
        private bool ShouldSerializeStageId() { return StageIdSpecified; }
        private void ResetStageId() { StageIdSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name=@"Channel", DataFormat = DataFormat.TwosComplement)]
        public uint Channel {
            get { return _Channel ?? default(uint); }
            set { _Channel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChannelSpecified {
            get { return _Channel != null; }
            set { if (value == (_Channel == null)) _Channel = value ? Channel : (uint?)null; }
        }
        private bool ShouldSerializeChannel() { return ChannelSpecified; }
        private void ResetChannel() { ChannelSpecified = false; }

        /// <summary>
        /// An unset MainHeroCuid reads as 0, so callers that must tell "unset" from an identifier
        /// of 0 have to check MainHeroCuidSpecified.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"MainHeroCuid", DataFormat = DataFormat.TwosComplement)]
        public ulong MainHeroCuid {
            get { return _MainHeroCuid ?? default(ulong); }
            set { _MainHeroCuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MainHeroCuidSpecified {
            get { return _MainHeroCuid != null; }
            set { if (value == (_MainHeroCuid == null)) _MainHeroCuid = value ? MainHeroCuid : (ulong?)null; }
        }
        private bool ShouldSerializeMainHeroCuid() { return MainHeroCuidSpecified; }
        private void ResetMainHeroCuid() { MainHeroCuidSpecified = false; }

        [ProtoMember(7, IsRequired = false, Name=@"HeroMissionExp", DataFormat = DataFormat.TwosComplement)]
        public uint HeroMissionExp {
            get { return _HeroMissionExp ?? default(uint); }
            set { _HeroMissionExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HeroMissionExpSpecified {
            get { return _HeroMissionExp != null; }
            set { if (value == (_HeroMissionExp == null)) _HeroMissionExp = value ? HeroMissionExp : (uint?)null; }
        }
        private bool ShouldSerializeHeroMissionExp() { return HeroMissionExpSpecified; }
        private void ResetHeroMissionExp() { HeroMissionExpSpecified = false; }

        /// <summary>
        /// Stores fields from the wire that this class does not declare, so they are written back
        /// unchanged when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
