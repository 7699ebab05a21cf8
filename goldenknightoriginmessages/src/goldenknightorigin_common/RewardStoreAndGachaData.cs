/*
 * Declares four protobuf-net message contracts for reward points, tower rewards, store purchases
 * and shared gacha counters. Every property keeps its value in a nullable backing field, so the
 * class can tell "never set" apart from "set to zero or empty". The XSpecified, ShouldSerializeX
 * and ResetX members all read or clear that same field; protobuf-net finds the last two by name
 * and writes a member only when its field is non-null. Each class also keeps an extension slot, so
 * fields it does not declare survive a read-modify-write round trip.
 */
using System;
using ProtoBuf;

namespace goldenknightorigin_common {
    /// <summary>
    /// Holds daily and running totals for three kinds of points, plus a string for the last
    /// collection. Nothing here links the Today values to the Total values or resets them; that
    /// must happen wherever instances are filled.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RewardFieldRewardData")]
    public class RewardFieldRewardData : IExtensible {
        /// <summary>
        /// Null means the field was never set or was read without this member, and it is then left
        /// out of the output. Any assigned value, including 0, makes it present.
        /// </summary>
        private uint? _TodayEnergyPoint;
        private uint? _TodaySmeltingPoint;
        private uint? _TodayItemPoint;
        private uint? _TotalEnergyPoint;
        private uint? _TotalSmeltingPoint;
        private uint? _TotalItemPoint;
        /// <summary>
        /// Unlike the uint fields, a null here and an empty string read the same through the
        /// getter, so only LastGetDTSpecified tells them apart.
        /// </summary>
        private string _LastGetDT;
        /// <summary>
        /// Leaves every field null, so a fresh instance serializes to an empty message and each
        /// getter returns 0 or "".
        /// </summary>
        public RewardFieldRewardData()
        {
        }
        /// <summary>
        /// Field number 1 is what identifies this value on the wire, and the Name does not;
        /// renumbering breaks existing data, while renaming the property does not. TwosComplement
        /// writes a plain varint: 5 takes one byte, 300 takes two (0xAC 0x02).
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"TodayEnergyPoint", DataFormat = DataFormat.TwosComplement)]
        public uint TodayEnergyPoint {
            // An absent value reads as 0, so callers that must tell "unset" from zero have to
            // check TodayEnergyPointSpecified.
            get { return _TodayEnergyPoint ?? default(uint); }
            // Assigning, even 0, makes the field present, so it is then written out explicitly.
            set { _TodayEnergyPoint = value; }
        }
        /// <summary>
        /// The flag is kept out of XML output and hidden from property grids, because it only
        /// mirrors whether the backing field is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TodayEnergyPointSpecified {
            get { return _TodayEnergyPoint != null; }
            // Acts only when the requested state differs from the current one. For example, true
            // with a null field stores the getter's 0 and makes the field present; false with the
            // field at 5 sets it to null; true with the field at 5 leaves 5 in place.
            set { if (value == (_TodayEnergyPoint == null)) _TodayEnergyPoint = value ? TodayEnergyPoint : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by naming convention before writing member 1 and skips the
        /// member when it returns false.
        /// </summary>
        private bool ShouldSerializeTodayEnergyPoint() { return TodayEnergyPointSpecified; }
        /// <summary>
        /// Clearing through the flag returns the member to null, so it reads as 0 and is no longer
        /// written.
        /// </summary>
        private void ResetTodayEnergyPoint() { TodayEnergyPointSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name=@"TodaySmeltingPoint", DataFormat = DataFormat.TwosComplement)]
        public uint TodaySmeltingPoint {
            get { return _TodaySmeltingPoint ?? default(uint); }
            set { _TodaySmeltingPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TodaySmeltingPointSpecified {
            get { return _TodaySmeltingPoint != null; }
            set { if (value == (_TodaySmeltingPoint == null)) _TodaySmeltingPoint = value ? TodaySmeltingPoint : (uint?)null; }
        }
        private bool ShouldSerializeTodaySmeltingPoint() { return TodaySmeltingPointSpecified; }
        private void ResetTodaySmeltingPoint() { TodaySmeltingPointSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"TodayItemPoint", DataFormat = DataFormat.TwosComplement)]
        public uint TodayItemPoint {
            get { return _TodayItemPoint ?? default(uint); }
            set { _TodayItemPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TodayItemPointSpecified {
            get { return _TodayItemPoint != null; }
            set { if (value == (_TodayItemPoint == null)) _TodayItemPoint = value ? TodayItemPoint : (uint?)null; }
        }
        private bool ShouldSerializeTodayItemPoint() { return TodayItemPointSpecified; }
        private void ResetTodayItemPoint() { TodayItemPointSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name=@"TotalEnergyPoint", DataFormat = DataFormat.TwosComplement)]
        public uint TotalEnergyPoint {
            get { return _TotalEnergyPoint ?? default(uint); }
            set { _TotalEnergyPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TotalEnergyPointSpecified {
            get { return _TotalEnergyPoint != null; }
            set { if (value == (_TotalEnergyPoint == null)) _TotalEnergyPoint = value ? TotalEnergyPoint : (uint?)null; }
        }
        private bool ShouldSerializeTotalEnergyPoint() { return TotalEnergyPointSpecified; }
        private void ResetTotalEnergyPoint() { TotalEnergyPointSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name=@"TotalSmeltingPoint", DataFormat = DataFormat.TwosComplement)]
        public uint TotalSmeltingPoint {
            get { return _TotalSmeltingPoint ?? default(uint); }
            set { _TotalSmeltingPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TotalSmeltingPointSpecified {
            get { return _TotalSmeltingPoint != null; }
            set { if (value == (_TotalSmeltingPoint == null)) _TotalSmeltingPoint = value ? TotalSmeltingPoint : (uint?)null; }
        }
        private bool ShouldSerializeTotalSmeltingPoint() { return TotalSmeltingPointSpecified; }
        private void ResetTotalSmeltingPoint() { TotalSmeltingPointSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name=@"TotalItemPoint", DataFormat = DataFormat.TwosComplement)]
        public uint TotalItemPoint {
            get { return _TotalItemPoint ?? default(uint); }
            set { _TotalItemPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TotalItemPointSpecified {
            get { return _TotalItemPoint != null; }
            set { if (value == (_TotalItemPoint == null)) _TotalItemPoint = value ? TotalItemPoint : (uint?)null; }
        }
        private bool ShouldSerializeTotalItemPoint() { return TotalItemPointSpecified; }
        private void ResetTotalItemPoint() { TotalItemPointSpecified = false; }

        /// <summary>
        /// A Default-format string is written as a length-prefixed UTF-8 value.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name=@"LastGetDT", DataFormat = DataFormat.Default)]
        public string LastGetDT {
            // Never returns null to callers; an absent value comes back as "".
            get { return _LastGetDT ?? ""; }
            // Assigning null makes the field absent again, which is the same as setting
            // LastGetDTSpecified to false.
            set { _LastGetDT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LastGetDTSpecified {
            get { return _LastGetDT != null; }
            // Setting true on an absent string stores "", so an empty string is then written
            // explicitly.
            set { if (value == (_LastGetDT == null)) _LastGetDT = value ? LastGetDT : (string)null; }
        }
        private bool ShouldSerializeLastGetDT() { return LastGetDTSpecified; }
        private void ResetLastGetDT() { LastGetDTSpecified = false; }

        /// <summary>
        /// Receives any fields read from the wire that this class does not declare, so that writing
        /// the object back keeps them.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Hands the slot to protobuf-net, which creates the backing extension on first use only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A two-field message pairing a uint account value with a reward count, both optional and both
    /// 0 when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TowerOfGodRewardData")]
    public class TowerOfGodRewardData : IExtensible {
        private uint? _AccountGsn;
        private uint? _RewardCount;
        public TowerOfGodRewardData()
        {
        }

        [ProtoMember(1, IsRequired = false, Name=@"AccountGsn", DataFormat = DataFormat.TwosComplement)]
        public uint AccountGsn {
            get { return _AccountGsn ?? default(uint); }
            set { _AccountGsn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AccountGsnSpecified {
            get { return _AccountGsn != null; }
            set { if (value == (_AccountGsn == null)) _AccountGsn = value ? AccountGsn : (uint?)null; }
        }
        private bool ShouldSerializeAccountGsn() { return AccountGsnSpecified; }
        private void ResetAccountGsn() { AccountGsnSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name=@"RewardCount", DataFormat = DataFormat.TwosComplement)]
        public uint RewardCount {
            get { return _RewardCount ?? default(uint); }
            set { _RewardCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RewardCountSpecified {
            get { return _RewardCount != null; }
            set { if (value == (_RewardCount == null)) _RewardCount = value ? RewardCount : (uint?)null; }
        }
        private bool ShouldSerializeRewardCount() { return RewardCountSpecified; }
        private void ResetRewardCount() { RewardCountSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Records a purchase count and a timestamp string per StoreId. No limit on BuyCnt is checked
    /// here, and BuyDT falls back to "" when it is unset.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UserStoreData")]
    public class UserStoreData : IExtensible {
        private uint? _StoreId;
        private uint? _BuyCnt;
        private string _BuyDT;
        public UserStoreData()
        {
        }

        [ProtoMember(1, IsRequired = false, Name=@"StoreId", DataFormat = DataFormat.TwosComplement)]
        public uint StoreId {
            get { return _StoreId ?? default(uint); }
            set { _StoreId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StoreIdSpecified {
            get { return _StoreId != null; }
            set { if (value == (_StoreId == null)) _StoreId = value ? StoreId : (uint?)null; }
        }
        private bool ShouldSerializeStoreId() { return StoreIdSpecified; }
        private void ResetStoreId() { StoreIdSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name=@"BuyCnt", DataFormat = DataFormat.TwosComplement)]
        public uint BuyCnt {
            get { return _BuyCnt ?? default(uint); }
            set { _BuyCnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuyCntSpecified {
            get { return _BuyCnt != null; }
            set { if (value == (_BuyCnt == null)) _BuyCnt = value ? BuyCnt : (uint?)null; }
        }
        private bool ShouldSerializeBuyCnt() { return BuyCntSpecified; }
        private void ResetBuyCnt() { BuyCntSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"BuyDT", DataFormat = DataFormat.Default)]
        public string BuyDT {
            get { return _BuyDT ?? ""; }
            set { _BuyDT = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuyDTSpecified {
            get { return _BuyDT != null; }
            set { if (value == (_BuyDT == null)) _BuyDT = value ? BuyDT : (string)null; }
        }
        private bool ShouldSerializeBuyDT() { return BuyDTSpecified; }
        private void ResetBuyDT() { BuyDTSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries an index with current and total counts. The class does not check that NowCount stays
    /// at or below TotalCount; callers have to keep that rule.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TogetherGachaInfo")]
    public class TogetherGachaInfo : IExtensible {
        private uint? _Idx;
        private uint? _NowCount;
        private uint? _TotalCount;
        public TogetherGachaInfo()
        {
        }

        [ProtoMember(1, IsRequired = false, Name=@"Idx", DataFormat = DataFormat.TwosComplement)]
        public uint Idx {
            get { return _Idx ?? default(uint); }
            set { _Idx = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IdxSpecified {
            get { return _Idx != null; }
            set { if (value == (_Idx == null)) _Idx = value ? Idx : (uint?)null; }
        }
        private bool ShouldSerializeIdx() { return IdxSpecified; }
        private void ResetIdx() { IdxSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name=@"NowCount", DataFormat = DataFormat.TwosComplement)]
        public uint NowCount {
            get { return _NowCount ?? default(uint); }
            set { _NowCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NowCountSpecified {
            get { return _NowCount != null; }
            set { if (value == (_NowCount == null)) _NowCount = value ? NowCount : (uint?)null; }
        }
        private bool ShouldSerializeNowCount() { return NowCountSpecified; }
        private void ResetNowCount() { NowCountSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"TotalCount", DataFormat = DataFormat.TwosComplement)]
        public uint TotalCount {
            get { return _TotalCount ?? default(uint); }
            set { _TotalCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TotalCountSpecified {
            get { return _TotalCount != null; }
            set { if (value == (_TotalCount == null)) _TotalCount = value ? TotalCount : (uint?)null; }
        }
        private bool ShouldSerializeTotalCount() { return TotalCountSpecified; }
        private void ResetTotalCount() { TotalCountSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
