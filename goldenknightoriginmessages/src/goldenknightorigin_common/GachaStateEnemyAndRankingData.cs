/*
 * Defines six protobuf-net message contracts: a unit-selection gacha record, a state change with a
 * float list and a position, an HP regeneration entry, an enemy stat update, and two kinds of
 * ranking row. Every scalar field follows one pattern: a nullable backing field, a public property
 * that reads as a default when absent, a Specified flag, and ShouldSerialize/Reset hooks that
 * protobuf-net finds by name, so only assigned fields reach the wire. The classes share no state
 * and call no methods on each other. Each instance keeps its own extension object, which holds
 * fields that arrive on the wire but have no matching member here.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace goldenknightorigin_common
{

    /// <summary>
    /// Carries eight optional fields on tags 1 to 8. The five AddGachaUnitId slots are separate
    /// tags rather than one repeated field, so a reader must check each slot's Specified flag on
    /// its own to tell an empty slot from one holding 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SelectUnitGachaData")]
    public class SelectUnitGachaData : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null here is the only record that Cnt was never assigned or was cleared. The public
        /// getter cannot show the difference, so CntSpecified must be read for that.
        /// </summary>
        private uint? _Cnt;
        /// <summary>
        /// Tag numbers and formats define the wire layout shared with the peer. TwosComplement
        /// writes the uint as a plain varint, not zigzag, so changing a tag or format breaks
        /// messages already exchanged.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"Cnt", DataFormat = DataFormat.TwosComplement)]
        public uint Cnt
        {
            // An absent value reads as 0, the same as an explicit 0, so callers that care about
            // presence need CntSpecified.
            get { return _Cnt ?? default(uint); }
            // Any assignment marks the field present, including 0. Setting Cnt = 0 therefore
            // writes the tag, while never setting it writes nothing.
            set { _Cnt = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool CntSpecified
        {
            get { return _Cnt != null; }
            set
            {
                // The guard runs only when the requested state differs from the current one. For
                // example, with _Cnt null, setting true stores Cnt's default 0 and makes the field
                // present. With _Cnt holding 7, setting false clears it to null. Setting true
                // while 7 is stored leaves 7 untouched.
                if (value == (_Cnt == null))
                    _Cnt = value ? Cnt : (uint?)null;
            }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerialize plus the member name by reflection, so the method
        /// works while private. Renaming it or the property silently stops this check and changes
        /// what gets written.
        /// </summary>
        private bool ShouldSerializeCnt() { return CntSpecified; }
        /// <summary>
        /// Reset plus the member name is the component-model convention for restoring a property.
        /// Here it clears presence by routing through the Specified setter.
        /// </summary>
        private void ResetCnt() { CntSpecified = false; }

        /// <summary>
        /// For strings, absence is null and an empty string counts as present. Assigning "" writes
        /// an empty field for tag 2, but leaving it unset writes nothing.
        /// </summary>
        private string _LastDT;
        [ProtoMember(2, IsRequired = false, Name = @"LastDT", DataFormat = DataFormat.Default)]
        public string LastDT
        {
            get { return _LastDT ?? ""; }
            // Assigning null clears presence, since the Specified getter only tests the backing
            // field; the getter then returns "".
            set { _LastDT = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool LastDTSpecified
        {
            get { return _LastDT != null; }
            set
            {
                // Setting LastDTSpecified to true while null stores "", because the getter
                // supplies "" for the missing value. The field becomes present but empty.
                if (value == (_LastDT == null))
                    _LastDT = value ? LastDT : null;
            }
        }
        private bool ShouldSerializeLastDT() { return LastDTSpecified; }
        private void ResetLastDT() { LastDTSpecified = false; }

        /// <summary>
        /// The name is kept as written in both the property and the wire Name. Changing the Name
        /// string alters the schema name, not the tag.
        /// </summary>
        private uint? _GachaSelectUnidId;
        [ProtoMember(3, IsRequired = false, Name = @"GachaSelectUnidId", DataFormat = DataFormat.TwosComplement)]
        public uint GachaSelectUnidId
        {
            get { return _GachaSelectUnidId ?? default(uint); }
            set { _GachaSelectUnidId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool GachaSelectUnidIdSpecified
        {
            get { return _GachaSelectUnidId != null; }
            set
            {
                if (value == (_GachaSelectUnidId == null))
                    _GachaSelectUnidId = value ? GachaSelectUnidId : (uint?)null;
            }
        }
        private bool ShouldSerializeGachaSelectUnidId() { return GachaSelectUnidIdSpecified; }
        private void ResetGachaSelectUnidId() { GachaSelectUnidIdSpecified = false; }

        /// <summary>
        /// The first of the five slots on tags 4 through 8. Each slot is independent, so slot 3 can
        /// be set while slots 1 and 2 stay absent.
        /// </summary>
        private uint? _AddGachaUnitId_1;
        [ProtoMember(4, IsRequired = false, Name = @"AddGachaUnitId_1", DataFormat = DataFormat.TwosComplement)]
        public uint AddGachaUnitId_1
        {
            get { return _AddGachaUnitId_1 ?? default(uint); }
            set { _AddGachaUnitId_1 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool AddGachaUnitId_1Specified
        {
            get { return _AddGachaUnitId_1 != null; }
            set
            {
                if (value == (_AddGachaUnitId_1 == null))
                    _AddGachaUnitId_1 = value ? AddGachaUnitId_1 : (uint?)null;
            }
        }
        private bool ShouldSerializeAddGachaUnitId_1() { return AddGachaUnitId_1Specified; }
        private void ResetAddGachaUnitId_1() { AddGachaUnitId_1Specified = false; }

        private uint? _AddGachaUnitId_2;
        [ProtoMember(5, IsRequired = false, Name = @"AddGachaUnitId_2", DataFormat = DataFormat.TwosComplement)]
        public uint AddGachaUnitId_2
        {
            get { return _AddGachaUnitId_2 ?? default(uint); }
            set { _AddGachaUnitId_2 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool AddGachaUnitId_2Specified
        {
            get { return _AddGachaUnitId_2 != null; }
            set
            {
                if (value == (_AddGachaUnitId_2 == null))
                    _AddGachaUnitId_2 = value ? AddGachaUnitId_2 : (uint?)null;
            }
        }
        private bool ShouldSerializeAddGachaUnitId_2() { return AddGachaUnitId_2Specified; }
        private void ResetAddGachaUnitId_2() { AddGachaUnitId_2Specified = false; }

        private uint? _AddGachaUnitId_3;
        [ProtoMember(6, IsRequired = false, Name = @"AddGachaUnitId_3", DataFormat = DataFormat.TwosComplement)]
        public uint AddGachaUnitId_3
        {
            get { return _AddGachaUnitId_3 ?? default(uint); }
            set { _AddGachaUnitId_3 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool AddGachaUnitId_3Specified
        {
            get { return _AddGachaUnitId_3 != null; }
            set
            {
                if (value == (_AddGachaUnitId_3 == null))
                    _AddGachaUnitId_3 = value ? AddGachaUnitId_3 : (uint?)null;
            }
        }
        private bool ShouldSerializeAddGachaUnitId_3() { return AddGachaUnitId_3Specified; }
        private void ResetAddGachaUnitId_3() { AddGachaUnitId_3Specified = false; }

        private uint? _AddGachaUnitId_4;
        [ProtoMember(7, IsRequired = false, Name = @"AddGachaUnitId_4", DataFormat = DataFormat.TwosComplement)]
        public uint AddGachaUnitId_4
        {
            get { return _AddGachaUnitId_4 ?? default(uint); }
            set { _AddGachaUnitId_4 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool AddGachaUnitId_4Specified
        {
            get { return _AddGachaUnitId_4 != null; }
            set
            {
                if (value == (_AddGachaUnitId_4 == null))
                    _AddGachaUnitId_4 = value ? AddGachaUnitId_4 : (uint?)null;
            }
        }
        private bool ShouldSerializeAddGachaUnitId_4() { return AddGachaUnitId_4Specified; }
        private void ResetAddGachaUnitId_4() { AddGachaUnitId_4Specified = false; }

        private uint? _AddGachaUnitId_5;
        [ProtoMember(8, IsRequired = false, Name = @"AddGachaUnitId_5", DataFormat = DataFormat.TwosComplement)]
        public uint AddGachaUnitId_5
        {
            get { return _AddGachaUnitId_5 ?? default(uint); }
            set { _AddGachaUnitId_5 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool AddGachaUnitId_5Specified
        {
            get { return _AddGachaUnitId_5 != null; }
            set
            {
                if (value == (_AddGachaUnitId_5 == null))
                    _AddGachaUnitId_5 = value ? AddGachaUnitId_5 : (uint?)null;
            }
        }
        private bool ShouldSerializeAddGachaUnitId_5() { return AddGachaUnitId_5Specified; }
        private void ResetAddGachaUnitId_5() { AddGachaUnitId_5Specified = false; }
        /// <summary>
        /// Stays null until protobuf-net or a caller asks for it with createIfMissing true. It then
        /// holds unknown fields read from the wire so they can be written back out.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. With createIfMissing false and nothing stored, the shared helper returns null
        /// instead of allocating.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Pairs two optional uint fields with a float list and a nested position message. Unlike the
    /// scalars, the list and the nested object have no Specified flag: an empty list and a null
    /// reference are how they show absence.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChangeStateData")]
    public class ChangeStateData : ProtoBuf.IExtensible
    {
        /// <summary>
        /// nSuid keeps its name as written; tag 1 with plain varint encoding, absent reads as 0.
        /// </summary>
        private uint? _nSuid;
        [ProtoMember(1, IsRequired = false, Name = @"nSuid", DataFormat = DataFormat.TwosComplement)]
        public uint nSuid
        {
            get { return _nSuid ?? default(uint); }
            set { _nSuid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nSuidSpecified
        {
            get { return _nSuid != null; }
            set
            {
                if (value == (_nSuid == null))
                    _nSuid = value ? nSuid : (uint?)null;
            }
        }
        private bool ShouldSerializenSuid() { return nSuidSpecified; }
        private void ResetnSuid() { nSuidSpecified = false; }

        /// <summary>
        /// The state code is carried as an opaque uint. Nothing in this class checks its range or
        /// ties it to listData.
        /// </summary>
        private uint? _nState;
        [ProtoMember(2, IsRequired = false, Name = @"nState", DataFormat = DataFormat.TwosComplement)]
        public uint nState
        {
            get { return _nState ?? default(uint); }
            set { _nState = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nStateSpecified
        {
            get { return _nState != null; }
            set
            {
                if (value == (_nState == null))
                    _nState = value ? nState : (uint?)null;
            }
        }
        private bool ShouldSerializenState() { return nStateSpecified; }
        private void ResetnState() { nStateSpecified = false; }

        /// <summary>
        /// Readonly and created with the object, so listData is never null. Callers fill it with
        /// Add or Clear instead of replacing it, and deserializing adds entries to whatever the
        /// list already holds.
        /// </summary>
        private readonly List<float> _listData = new List<float>();
        /// <summary>
        /// FixedSize writes each float as a 4-byte fixed32 value. Without packing, each element
        /// goes as its own tag-3 entry, so three floats take three tagged fields.
        /// </summary>
        [ProtoMember(3, Name = @"listData", DataFormat = DataFormat.FixedSize)]
        public List<float> listData
        {
            // There is no setter; protobuf-net fills the list through this getter during
            // deserialization.
            get { return _listData; }
        }

        /// <summary>
        /// A null reference means the nested message is absent. protobuf-net writes it only when it
        /// is non-null.
        /// </summary>
        private PositionData _infoPosition = null;
        /// <summary>
        /// DefaultValue(null) marks null as the default, so a null position is skipped on write
        /// instead of being written as an empty message.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"infoPosition", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PositionData infoPosition
        {
            get { return _infoPosition; }
            set { _infoPosition = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two optional uint fields. Each can be present or absent independently, so a message with
    /// only RegenHp set is valid on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HpRegenData")]
    public class HpRegenData : ProtoBuf.IExtensible
    {
        private uint? _Suid;
        [ProtoMember(1, IsRequired = false, Name = @"Suid", DataFormat = DataFormat.TwosComplement)]
        public uint Suid
        {
            get { return _Suid ?? default(uint); }
            set { _Suid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool SuidSpecified
        {
            get { return _Suid != null; }
            set
            {
                if (value == (_Suid == null))
                    _Suid = value ? Suid : (uint?)null;
            }
        }
        private bool ShouldSerializeSuid() { return SuidSpecified; }
        private void ResetSuid() { SuidSpecified = false; }

        /// <summary>
        /// Stored as uint, so RegenHp cannot hold a negative amount. Any loss of HP has to go
        /// through another message.
        /// </summary>
        private uint? _RegenHp;
        [ProtoMember(2, IsRequired = false, Name = @"RegenHp", DataFormat = DataFormat.TwosComplement)]
        public uint RegenHp
        {
            get { return _RegenHp ?? default(uint); }
            set { _RegenHp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool RegenHpSpecified
        {
            get { return _RegenHp != null; }
            set
            {
                if (value == (_RegenHp == null))
                    _RegenHp = value ? RegenHp : (uint?)null;
            }
        }
        private bool ShouldSerializeRegenHp() { return RegenHpSpecified; }
        private void ResetRegenHp() { RegenHpSpecified = false; }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Four optional fields: three uints and a nickname string. Each keeps its own Specified flag,
    /// so an update can carry any subset, for example CurrentHp alone.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EnemyStatUpdatePacketData")]
    public class EnemyStatUpdatePacketData : ProtoBuf.IExtensible
    {
        private uint? _Suid;
        [ProtoMember(1, IsRequired = false, Name = @"Suid", DataFormat = DataFormat.TwosComplement)]
        public uint Suid
        {
            get { return _Suid ?? default(uint); }
            set { _Suid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool SuidSpecified
        {
            get { return _Suid != null; }
            set
            {
                if (value == (_Suid == null))
                    _Suid = value ? Suid : (uint?)null;
            }
        }
        private bool ShouldSerializeSuid() { return SuidSpecified; }
        private void ResetSuid() { SuidSpecified = false; }

        /// <summary>
        /// CurrentHp reads 0 both when absent and when sent as 0; CurrentHpSpecified is the only
        /// way to tell the cases apart.
        /// </summary>
        private uint? _CurrentHp;
        [ProtoMember(2, IsRequired = false, Name = @"CurrentHp", DataFormat = DataFormat.TwosComplement)]
        public uint CurrentHp
        {
            get { return _CurrentHp ?? default(uint); }
            set { _CurrentHp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool CurrentHpSpecified
        {
            get { return _CurrentHp != null; }
            set
            {
                if (value == (_CurrentHp == null))
                    _CurrentHp = value ? CurrentHp : (uint?)null;
            }
        }
        private bool ShouldSerializeCurrentHp() { return CurrentHpSpecified; }
        private void ResetCurrentHp() { CurrentHpSpecified = false; }

        private uint? _CurrentState;
        [ProtoMember(3, IsRequired = false, Name = @"CurrentState", DataFormat = DataFormat.TwosComplement)]
        public uint CurrentState
        {
            get { return _CurrentState ?? default(uint); }
            set { _CurrentState = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool CurrentStateSpecified
        {
            get { return _CurrentState != null; }
            set
            {
                if (value == (_CurrentState == null))
                    _CurrentState = value ? CurrentState : (uint?)null;
            }
        }
        private bool ShouldSerializeCurrentState() { return CurrentStateSpecified; }
        private void ResetCurrentState() { CurrentStateSpecified = false; }

        /// <summary>
        /// An absent nickname and an empty one both read as ""; only KillAttackerNickNameSpecified
        /// tells the cases apart.
        /// </summary>
        private string _KillAttackerNickName;
        [ProtoMember(4, IsRequired = false, Name = @"KillAttackerNickName", DataFormat = DataFormat.Default)]
        public string KillAttackerNickName
        {
            get { return _KillAttackerNickName ?? ""; }
            set { _KillAttackerNickName = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool KillAttackerNickNameSpecified
        {
            get { return _KillAttackerNickName != null; }
            set
            {
                if (value == (_KillAttackerNickName == null))
                    _KillAttackerNickName = value ? KillAttackerNickName : null;
            }
        }
        private bool ShouldSerializeKillAttackerNickName() { return KillAttackerNickNameSpecified; }
        private void ResetKillAttackerNickName() { KillAttackerNickNameSpecified = false; }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a nickname and three uint kill counters. The class sets no order or relation between
    /// the counters; any such rule is up to the code that fills them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankingData")]
    public class RankingData : ProtoBuf.IExtensible
    {
        private string _NickName;
        [ProtoMember(1, IsRequired = false, Name = @"NickName", DataFormat = DataFormat.Default)]
        public string NickName
        {
            get { return _NickName ?? ""; }
            set { _NickName = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool NickNameSpecified
        {
            get { return _NickName != null; }
            set
            {
                if (value == (_NickName == null))
                    _NickName = value ? NickName : null;
            }
        }
        private bool ShouldSerializeNickName() { return NickNameSpecified; }
        private void ResetNickName() { NickNameSpecified = false; }

        /// <summary>
        /// A uint counter, so it holds 0 to 4294967295 with no overflow check here. Arithmetic that
        /// goes past the top wraps before assignment, unless it runs in a checked context.
        /// </summary>
        private uint? _TotalKillCount;
        [ProtoMember(2, IsRequired = false, Name = @"TotalKillCount", DataFormat = DataFormat.TwosComplement)]
        public uint TotalKillCount
        {
            get { return _TotalKillCount ?? default(uint); }
            set { _TotalKillCount = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool TotalKillCountSpecified
        {
            get { return _TotalKillCount != null; }
            set
            {
                if (value == (_TotalKillCount == null))
                    _TotalKillCount = value ? TotalKillCount : (uint?)null;
            }
        }
        private bool ShouldSerializeTotalKillCount() { return TotalKillCountSpecified; }
        private void ResetTotalKillCount() { TotalKillCountSpecified = false; }

        /// <summary>
        /// HightKillCount keeps its name as written, and the wire Name matches it exactly.
        /// </summary>
        private uint? _HightKillCount;
        [ProtoMember(3, IsRequired = false, Name = @"HightKillCount", DataFormat = DataFormat.TwosComplement)]
        public uint HightKillCount
        {
            get { return _HightKillCount ?? default(uint); }
            set { _HightKillCount = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool HightKillCountSpecified
        {
            get { return _HightKillCount != null; }
            set
            {
                if (value == (_HightKillCount == null))
                    _HightKillCount = value ? HightKillCount : (uint?)null;
            }
        }
        private bool ShouldSerializeHightKillCount() { return HightKillCountSpecified; }
        private void ResetHightKillCount() { HightKillCountSpecified = false; }

        /// <summary>
        /// Tag 4 completes the row. Like the other counters, it is written only after an assignment
        /// or a Specified set to true.
        /// </summary>
        private uint? _NowKillCount;
        [ProtoMember(4, IsRequired = false, Name = @"NowKillCount", DataFormat = DataFormat.TwosComplement)]
        public uint NowKillCount
        {
            get { return _NowKillCount ?? default(uint); }
            set { _NowKillCount = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool NowKillCountSpecified
        {
            get { return _NowKillCount != null; }
            set
            {
                if (value == (_NowKillCount == null))
                    _NowKillCount = value ? NowKillCount : (uint?)null;
            }
        }
        private bool ShouldSerializeNowKillCount() { return NowKillCountSpecified; }
        private void ResetNowKillCount() { NowKillCountSpecified = false; }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Stores a rank, a nickname and a damage total as three optional fields. The rank is supplied
    /// by the sender, not computed here, so nothing ties it to TotalDamage.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TowerOfGodRankingInfo")]
    public class TowerOfGodRankingInfo : ProtoBuf.IExtensible
    {
        /// <summary>
        /// An unset Ranking reads as 0, the same as an explicit 0. A reader that treats 0 as a real
        /// position must check RankingSpecified.
        /// </summary>
        private uint? _Ranking;
        [ProtoMember(1, IsRequired = false, Name = @"Ranking", DataFormat = DataFormat.TwosComplement)]
        public uint Ranking
        {
            get { return _Ranking ?? default(uint); }
            set { _Ranking = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool RankingSpecified
        {
            get { return _Ranking != null; }
            set
            {
                if (value == (_Ranking == null))
                    _Ranking = value ? Ranking : (uint?)null;
            }
        }
        private bool ShouldSerializeRanking() { return RankingSpecified; }
        private void ResetRanking() { RankingSpecified = false; }

        private string _NickName;
        [ProtoMember(2, IsRequired = false, Name = @"NickName", DataFormat = DataFormat.Default)]
        public string NickName
        {
            get { return _NickName ?? ""; }
            set { _NickName = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool NickNameSpecified
        {
            get { return _NickName != null; }
            set
            {
                if (value == (_NickName == null))
                    _NickName = value ? NickName : null;
            }
        }
        private bool ShouldSerializeNickName() { return NickNameSpecified; }
        private void ResetNickName() { NickNameSpecified = false; }

        /// <summary>
        /// A uint total caps at 4294967295. Any sum past that limit has to be clamped or checked
        /// before it is assigned.
        /// </summary>
        private uint? _TotalDamage;
        [ProtoMember(3, IsRequired = false, Name = @"TotalDamage", DataFormat = DataFormat.TwosComplement)]
        public uint TotalDamage
        {
            get { return _TotalDamage ?? default(uint); }
            set { _TotalDamage = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool TotalDamageSpecified
        {
            get { return _TotalDamage != null; }
            set
            {
                if (value == (_TotalDamage == null))
                    _TotalDamage = value ? TotalDamage : (uint?)null;
            }
        }
        private bool ShouldSerializeTotalDamage() { return TotalDamageSpecified; }
        private void ResetTotalDamage() { TotalDamageSpecified = false; }
        /// <summary>
        /// Per-instance like the others; unknown fields received in this message stay with this
        /// object only.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
