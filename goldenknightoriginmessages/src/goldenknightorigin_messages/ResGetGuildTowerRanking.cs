/*
 * Returns guild tower ranking results as a protobuf-net message with three fields. Field 1 is an
 * optional GuildTowerRankingInfo, MyRankingData; field 2 is an optional unsigned MyRanking; field
 * 3 is a repeated list of GuildTowerFloorRankingInfo entries. The nested types come from
 * goldenknightorigin_common and are encoded as embedded messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;
using goldenknightorigin_common;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResGetGuildTowerRanking")]
    public class ResGetGuildTowerRanking : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A null reference means absent and is not written. After reading a message without field
        /// 1 it stays null, so callers must check it before use.
        /// </summary>
        private GuildTowerRankingInfo _MyRankingData = null;
        [ProtoMember(1, IsRequired = false, Name=@"MyRankingData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GuildTowerRankingInfo MyRankingData
        {
            get { return _MyRankingData; }
            set { _MyRankingData = value; }
        }

        private uint? _MyRanking;
        [ProtoMember(2, IsRequired = false, Name=@"MyRanking", DataFormat = DataFormat.TwosComplement)]
        public uint MyRanking
        {
            get { return _MyRanking ?? default(uint); }
            set { _MyRanking = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool MyRankingSpecified
        {
            get { return _MyRanking != null;}
            set
            {
                if (value == (_MyRanking == null))
                {
                    _MyRanking = value ? MyRanking : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeMyRanking() { return MyRankingSpecified; }
        private void ResetMyRanking() { MyRankingSpecified = false; }

        /// <summary>
        /// The list is created once and never replaced, so it is never null. protobuf-net adds each
        /// field-3 entry it reads to this same instance, and an empty list writes nothing.
        /// </summary>
        private readonly List<GuildTowerFloorRankingInfo> _listGuildTowerFloorRankingInfo = new List<GuildTowerFloorRankingInfo>();
        [ProtoMember(3, Name=@"listGuildTowerFloorRankingInfo", DataFormat = DataFormat.Default)]
        public List<GuildTowerFloorRankingInfo> listGuildTowerFloorRankingInfo
        {
            get { return _listGuildTowerFloorRankingInfo; }
        }
  
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
