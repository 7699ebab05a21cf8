/*
 * Returns tower of god ranking results as a protobuf-net message with four fields. Field 1 is a
 * repeated list of TowerOfGodRankingInfo, field 2 an optional TowerOfGodRankingInfo MyRankingData,
 * field 3 an optional unsigned MyRanking, and field 4 a repeated list of
 * TowerOfGodFloorRankingInfo. The lists are read-only properties filled in place, while the single
 * values use null to mark absence.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;
using goldenknightorigin_common;

namespace goldenknightorigin_messages
{
    [Serializable, ProtoContract(Name=@"ResGetTowerOfGodRanking")]
    public class ResGetTowerOfGodRanking : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// The property has no setter, so fill it by adding to the returned list. Entries keep
        /// their order on the wire and come back in that order.
        /// </summary>
        private readonly List<TowerOfGodRankingInfo> _listTowerOfGodRankingData = new List<TowerOfGodRankingInfo>();
        [ProtoMember(1, Name=@"listTowerOfGodRankingData", DataFormat = DataFormat.Default)]
        public List<TowerOfGodRankingInfo> listTowerOfGodRankingData
        {
            get { return _listTowerOfGodRankingData; }
        }
  
        /// <summary>
        /// Uses the same TowerOfGodRankingInfo type as the list entries but is a separate field;
        /// null leaves field 2 out.
        /// </summary>
        private TowerOfGodRankingInfo _MyRankingData = null;
        [ProtoMember(2, IsRequired = false, Name=@"MyRankingData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public TowerOfGodRankingInfo MyRankingData
        {
            get { return _MyRankingData; }
            set { _MyRankingData = value; }
        }

        private uint? _MyRanking;
        [ProtoMember(3, IsRequired = false, Name=@"MyRanking", DataFormat = DataFormat.TwosComplement)]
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
                // Setting MyRankingSpecified to true on an unset value makes it present as 0,
                // which is then written as field 3.
                if (value == (_MyRanking == null))
                {
                    _MyRanking = value ? MyRanking : (uint?)null;
                }
            }
        }
        private bool ShouldSerializeMyRanking() { return MyRankingSpecified; }
        private void ResetMyRanking() { MyRankingSpecified = false; }

        private readonly List<TowerOfGodFloorRankingInfo> _listTowerOfGodFloorRankingInfo = new List<TowerOfGodFloorRankingInfo>();
        [ProtoMember(4, Name=@"listTowerOfGodFloorRankingInfo", DataFormat = DataFormat.Default)]
        public List<TowerOfGodFloorRankingInfo> listTowerOfGodFloorRankingInfo
        {
            get { return _listTowerOfGodFloorRankingInfo; }
        }
  
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
