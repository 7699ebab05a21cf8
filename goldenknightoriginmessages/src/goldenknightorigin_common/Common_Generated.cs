/*
 * Defines protobuf-net message types for tower floor rankings, guild tower rankings, saved HP
 * snapshots, item stacks and a five-slot potion quick bar. Each scalar is held in a nullable
 * backing field so an instance can tell a field that was never set apart from one set to 0 or an
 * empty string. Getters fall back to 0 or "", each XSpecified property reads and toggles presence,
 * and the private ShouldSerializeX methods let the serializer skip absent fields when writing. The
 * two floor-ranking types nest the per-entry types: one optional entry for the caller plus a list
 * for the page of entries. Unknown fields read from the wire are kept in a per-instance extension
 * object so they survive being read and written back.
 */
#pragma warning disable CS1591, CS0612
namespace goldenknightorigin_common
{
    /// <summary>
    /// Tower floor ranking page: the floor Level, the caller's own entry and rank, and the list of
    /// entries, as protobuf fields 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerOfGodFloorRankingInfo")]
    public class TowerOfGodFloorRankingInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means absent on the wire; a non-null value, even 0, is written.
        /// </summary>
        private uint? _Level;
        private uint? _MyRanking;
        /// <summary>
        /// Created lazily by GetExtensionObject below; stays null until a field with an
        /// unrecognised number is read or extension data is requested with createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Null means field 2 is absent and is not written; the DefaultValue(null) on the property
        /// marks null as the default.
        /// </summary>
        private TowerOfGodRankingInfo _MyRankingData = null;
        /// <summary>
        /// Readonly and exposed without a setter, so callers and the deserializer fill this same
        /// list in place rather than replacing it; repeated field 4 entries read from the wire are
        /// added to whatever is already in it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo> _listTowerOfGodRankingInfo = new global::System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo>();
        /// <summary>
        /// TwosComplement writes the uint as a base-128 varint, so small levels take fewer bytes; a
        /// Level of 5, for example, encodes in one byte after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Level
        {
            // Reads as 0 when unset, so callers that need to tell an absent level from level 0
            // must check LevelSpecified.
            get { return _Level.GetValueOrDefault(0u); }
            set { _Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return _Level != null; }
            // Changes state only when the request differs from the current presence. Setting true
            // while _Level is null stores the current getter value, 0, so the field becomes
            // present with 0; setting false while a value is held clears it to null. Setting true
            // on an already-present field keeps its value, and setting false on an absent one does
            // nothing.
            set { if (value == (_Level == null)) _Level = value ? (uint?)Level : (uint?)null; }
        }
        /// <summary>
        /// Found by name by the serializer; returning false keeps field 1 off the wire entirely.
        /// </summary>
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        /// <summary>
        /// Reset by name is the System.ComponentModel convention for restoring a default; here it
        /// makes the field absent rather than storing 0.
        /// </summary>
        private void ResetLevel() { LevelSpecified = false; }

        /// <summary>
        /// Nested message holding the caller's own ranking entry, using the same shape as the list
        /// items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MyRankingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TowerOfGodRankingInfo MyRankingData
        {
            get { return _MyRankingData; }
            set { _MyRankingData = value; }
        }

        /// <summary>
        /// Field 3 is the caller's rank as a plain number, separate from the full entry in
        /// MyRankingData; neither is checked against the other or against the list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MyRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint MyRanking
        {
            get { return _MyRanking.GetValueOrDefault(0u); }
            set { _MyRanking = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MyRankingSpecified
        {
            get { return _MyRanking != null; }
            set { if (value == (_MyRanking == null)) _MyRanking = value ? (uint?)MyRanking : (uint?)null; }
        }
        private bool ShouldSerializeMyRanking() { return MyRankingSpecified; }
        private void ResetMyRanking() { MyRankingSpecified = false; }

        /// <summary>
        /// No IsRequired flag is set here; an empty list writes nothing for field 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"listTowerOfGodRankingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo> listTowerOfGodRankingInfo
        {
            // Returns the live list, so changes made through it alter what is serialized next.
            get { return _listTowerOfGodRankingInfo; }
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference; the
        /// ref lets the library create and store the extension object on first use when
        /// createIfMissing is true, and return null otherwise while nothing exists yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One entry in a guild tower ranking: rank, nickname and total damage as fields 1 to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildTowerRankingInfo")]
    public class GuildTowerRankingInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stored as uint, so the rank cannot be negative, and 0 is also what an unset rank reads
        /// as.
        /// </summary>
        private uint? _Ranking;
        private string _NickName;
        private uint? _TotalDamage;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Ranking
        {
            get { return _Ranking.GetValueOrDefault(0u); }
            set { _Ranking = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RankingSpecified
        {
            get { return _Ranking != null; }
            set { if (value == (_Ranking == null)) _Ranking = value ? (uint?)Ranking : (uint?)null; }
        }
        private bool ShouldSerializeRanking() { return RankingSpecified; }
        private void ResetRanking() { RankingSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName
        {
            // Falls back to an empty string when unset, so the getter never returns null even
            // though the field may be absent.
            get { return _NickName ?? ""; }
            set { _NickName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NickNameSpecified
        {
            get { return _NickName != null; }
            // Setting true on an absent nickname stores "" from the getter, which makes the field
            // present and written as an empty string; setting false drops it back to null.
            set { if (value == (_NickName == null)) _NickName = value ? NickName : (string)null; }
        }
        private bool ShouldSerializeNickName() { return NickNameSpecified; }
        private void ResetNickName() { NickNameSpecified = false; }

        /// <summary>
        /// Varint-encoded uint, so damage is limited to the uint range; totals above that cannot be
        /// held by this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint TotalDamage
        {
            // An absent total and a total of 0 both read as 0; TotalDamageSpecified tells them
            // apart.
            get { return _TotalDamage.GetValueOrDefault(0u); }
            set { _TotalDamage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TotalDamageSpecified
        {
            get { return _TotalDamage != null; }
            set { if (value == (_TotalDamage == null)) _TotalDamage = value ? (uint?)TotalDamage : (uint?)null; }
        }
        private bool ShouldSerializeTotalDamage() { return TotalDamageSpecified; }
        private void ResetTotalDamage() { TotalDamageSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout and field numbers as TowerOfGodFloorRankingInfo, but the nested entries are
    /// GuildTowerRankingInfo, so the two types are not interchangeable on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildTowerFloorRankingInfo")]
    public class GuildTowerFloorRankingInfo : global::ProtoBuf.IExtensible
    {
        private uint? _Level;
        private uint? _MyRanking;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Null when the caller has no entry of their own or the field was not sent.
        /// </summary>
        private GuildTowerRankingInfo _MyRankingData = null;
        /// <summary>
        /// Filled in place and never reassigned, so code holding a reference to it sees entries
        /// added during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<goldenknightorigin_common.GuildTowerRankingInfo> _listGuildTowerRankingInfo = new global::System.Collections.Generic.List<goldenknightorigin_common.GuildTowerRankingInfo>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Level
        {
            get { return _Level.GetValueOrDefault(0u); }
            set { _Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return _Level != null; }
            // Follows the same toggle rule as the other Specified setters: true on an absent level
            // stores 0, false on a present one clears it.
            set { if (value == (_Level == null)) _Level = value ? (uint?)Level : (uint?)null; }
        }
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MyRankingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildTowerRankingInfo MyRankingData
        {
            get { return _MyRankingData; }
            set { _MyRankingData = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MyRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint MyRanking
        {
            get { return _MyRanking.GetValueOrDefault(0u); }
            set { _MyRanking = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MyRankingSpecified
        {
            get { return _MyRanking != null; }
            set { if (value == (_MyRanking == null)) _MyRanking = value ? (uint?)MyRanking : (uint?)null; }
        }
        private bool ShouldSerializeMyRanking() { return MyRankingSpecified; }
        private void ResetMyRanking() { MyRankingSpecified = false; }

        /// <summary>
        /// Repeated field 4; each element is written as its own length-delimited
        /// GuildTowerRankingInfo message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"listGuildTowerRankingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<goldenknightorigin_common.GuildTowerRankingInfo> listGuildTowerRankingInfo
        {
            get { return _listGuildTowerRankingInfo; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Snapshot of a unit's HP for one ContentsType, with a last-save timestamp kept as a string in
    /// fields 1 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContentsSaveHpData")]
    public class ContentsSaveHpData : global::ProtoBuf.IExtensible
    {
        private uint? _ContentsType;
        private uint? _UnitGsn;
        /// <summary>
        /// Nullable so that an HP of 0 sent on the wire can be told apart from a missing HP.
        /// </summary>
        private float? _Hp;
        private string _LastSaveDT;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ContentsType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ContentsType
        {
            get { return _ContentsType.GetValueOrDefault(0u); }
            set { _ContentsType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ContentsTypeSpecified
        {
            get { return _ContentsType != null; }
            set { if (value == (_ContentsType == null)) _ContentsType = value ? (uint?)ContentsType : (uint?)null; }
        }
        private bool ShouldSerializeContentsType() { return ContentsTypeSpecified; }
        private void ResetContentsType() { ContentsTypeSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UnitGsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint UnitGsn
        {
            get { return _UnitGsn.GetValueOrDefault(0u); }
            set { _UnitGsn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UnitGsnSpecified
        {
            get { return _UnitGsn != null; }
            set { if (value == (_UnitGsn == null)) _UnitGsn = value ? (uint?)UnitGsn : (uint?)null; }
        }
        private bool ShouldSerializeUnitGsn() { return UnitGsnSpecified; }
        private void ResetUnitGsn() { UnitGsnSpecified = false; }

        /// <summary>
        /// FixedSize writes the float as 4 bytes, unlike the varint integer fields, whatever the
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Hp
        {
            // An unset Hp reads as 0F, the same as an explicit zero; HpSpecified is the only way
            // to tell them apart.
            get { return _Hp.GetValueOrDefault(0F); }
            set { _Hp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HpSpecified
        {
            get { return _Hp != null; }
            // Setting true on an absent Hp stores 0F and makes it present.
            set { if (value == (_Hp == null)) _Hp = value ? (float?)Hp : (float?)null; }
        }
        private bool ShouldSerializeHp() { return HpSpecified; }
        private void ResetHp() { HpSpecified = false; }

        /// <summary>
        /// Kept as a plain string; nothing here parses or checks the date format, so any text
        /// round-trips unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LastSaveDT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LastSaveDT
        {
            // Empty string when unset, never null.
            get { return _LastSaveDT ?? ""; }
            set { _LastSaveDT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LastSaveDTSpecified
        {
            get { return _LastSaveDT != null; }
            // Clearing presence drops the stored text entirely, so turning it back on afterwards
            // yields "" rather than the earlier timestamp.
            set { if (value == (_LastSaveDT == null)) _LastSaveDT = value ? LastSaveDT : (string)null; }
        }
        private bool ShouldSerializeLastSaveDT() { return LastSaveDTSpecified; }
        private void ResetLastSaveDT() { LastSaveDTSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An item id paired with a count, fields 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalItemData")]
    public class NormalItemData : global::ProtoBuf.IExtensible
    {
        private uint? _ItemId;
        /// <summary>
        /// Stored as uint, so a count cannot go below 0.
        /// </summary>
        private uint? _ItemCount;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Id 0 is what an unset id reads as, so ItemIdSpecified is needed to tell "no id" from an
        /// id of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ItemId
        {
            get { return _ItemId.GetValueOrDefault(0u); }
            set { _ItemId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ItemIdSpecified
        {
            get { return _ItemId != null; }
            set { if (value == (_ItemId == null)) _ItemId = value ? (uint?)ItemId : (uint?)null; }
        }
        private bool ShouldSerializeItemId() { return ItemIdSpecified; }
        private void ResetItemId() { ItemIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ItemCount
        {
            get { return _ItemCount.GetValueOrDefault(0u); }
            set { _ItemCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ItemCountSpecified
        {
            get { return _ItemCount != null; }
            // Setting true on an absent count stores 0 and makes it present.
            set { if (value == (_ItemCount == null)) _ItemCount = value ? (uint?)ItemCount : (uint?)null; }
        }
        private bool ShouldSerializeItemCount() { return ItemCountSpecified; }
        private void ResetItemCount() { ItemCountSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Five fixed quick-bar slots, each holding one optional item id in fields 1 to 5; slots are
    /// separate fields, not a list, so the slot count is set by the type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PotionQuickSlotData")]
    public class PotionQuickSlotData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each slot is independently present or absent; an absent slot reads as 0 through its
        /// getter.
        /// </summary>
        private uint? _Slot1_Itemid;
        private uint? _Slot2_Itemid;
        private uint? _Slot3_Itemid;
        private uint? _Slot4_Itemid;
        private uint? _Slot5_Itemid;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Slot 1 is field number 1; changing a ProtoMember number breaks compatibility with data
        /// already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Slot1_Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Slot1_Itemid
        {
            get { return _Slot1_Itemid.GetValueOrDefault(0u); }
            set { _Slot1_Itemid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool Slot1_ItemidSpecified
        {
            get { return _Slot1_Itemid != null; }
            // As with the other slots, true on an empty slot stores 0, and false clears it so
            // nothing is written for field 1.
            set { if (value == (_Slot1_Itemid == null)) _Slot1_Itemid = value ? (uint?)Slot1_Itemid : (uint?)null; }
        }
        private bool ShouldSerializeSlot1_Itemid() { return Slot1_ItemidSpecified; }
        private void ResetSlot1_Itemid() { Slot1_ItemidSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Slot2_Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Slot2_Itemid
        {
            get { return _Slot2_Itemid.GetValueOrDefault(0u); }
            set { _Slot2_Itemid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool Slot2_ItemidSpecified
        {
            get { return _Slot2_Itemid != null; }
            set { if (value == (_Slot2_Itemid == null)) _Slot2_Itemid = value ? (uint?)Slot2_Itemid : (uint?)null; }
        }
        private bool ShouldSerializeSlot2_Itemid() { return Slot2_ItemidSpecified; }
        private void ResetSlot2_Itemid() { Slot2_ItemidSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Slot3_Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Slot3_Itemid
        {
            get { return _Slot3_Itemid.GetValueOrDefault(0u); }
            set { _Slot3_Itemid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool Slot3_ItemidSpecified
        {
            get { return _Slot3_Itemid != null; }
            set { if (value == (_Slot3_Itemid == null)) _Slot3_Itemid = value ? (uint?)Slot3_Itemid : (uint?)null; }
        }
        private bool ShouldSerializeSlot3_Itemid() { return Slot3_ItemidSpecified; }
        private void ResetSlot3_Itemid() { Slot3_ItemidSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Slot4_Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Slot4_Itemid
        {
            get { return _Slot4_Itemid.GetValueOrDefault(0u); }
            set { _Slot4_Itemid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool Slot4_ItemidSpecified
        {
            get { return _Slot4_Itemid != null; }
            set { if (value == (_Slot4_Itemid == null)) _Slot4_Itemid = value ? (uint?)Slot4_Itemid : (uint?)null; }
        }
        private bool ShouldSerializeSlot4_Itemid() { return Slot4_ItemidSpecified; }
        private void ResetSlot4_Itemid() { Slot4_ItemidSpecified = false; }

        /// <summary>
        /// Slot 5 is the last one; adding another slot would need a new field and a new field
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Slot5_Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Slot5_Itemid
        {
            get { return _Slot5_Itemid.GetValueOrDefault(0u); }
            set { _Slot5_Itemid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool Slot5_ItemidSpecified
        {
            get { return _Slot5_Itemid != null; }
            set { if (value == (_Slot5_Itemid == null)) _Slot5_Itemid = value ? (uint?)Slot5_Itemid : (uint?)null; }
        }
        private bool ShouldSerializeSlot5_Itemid() { return Slot5_ItemidSpecified; }
        private void ResetSlot5_Itemid() { Slot5_ItemidSpecified = false; }

        /// <summary>
        /// Extension data is per instance; unknown fields in a quick-bar message are kept here and
        /// written back on the next serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612
