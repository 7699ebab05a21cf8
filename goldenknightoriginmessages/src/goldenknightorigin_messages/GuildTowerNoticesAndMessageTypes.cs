/*
 * Defines protobuf-net message contracts for five notifications and, in the Fun namespace, integer
 * codes for message kinds. Each optional scalar field is kept in a nullable backing field. The
 * public property returns the type's default when the field is absent, while the matching
 * Specified property and the private ShouldSerialize and Reset methods report and clear presence,
 * so only assigned fields are written. Repeated fields are read-only lists created with the object
 * and filled in place. Each class keeps an extension object that can hold fields whose numbers are
 * not declared.
 */
namespace goldenknightorigin_messages {
  using Fun;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml;
  using System.Xml.Serialization;
  using ProtoBuf;
  using global::goldenknightorigin_common;


  /// <summary>
  /// Four optional unsigned fields numbered 1 to 4. A new instance has none of them present, so
  /// serializing it writes no declared fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiGetRewardItem")]
  public class NotiGetRewardItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means absent. Reading ItemType on a new object gives 0 but nothing is written.
    /// Assigning ItemType = 0 stores 0, so ItemTypeSpecified turns true and the 0 is written. The
    /// setter takes a plain uint, so the only way back to absent is ItemTypeSpecified = false or
    /// ResetItemType.
    /// </summary>
    private uint? _ItemType;
    /// <summary>
    /// Tag number 1 is the field's identity on the wire. Renaming the property keeps the format,
    /// while renumbering changes it for the other side. TwosComplement writes the unsigned value as
    /// a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ItemType
    {
      get { return _ItemType ?? default(uint); }
      set { _ItemType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemTypeSpecified
    {
      // Presence depends only on whether the backing field is null, not on its value, so a stored
      // 0 counts as present.
      get { return _ItemType != null; }
      // The setter acts only when the requested state differs from the current one. Setting true
      // on an absent field stores the default, so ItemType goes from null to 0 and 0 is then
      // written. Setting false stores null. Setting the same state twice does nothing.
      set { if (value == (_ItemType == null)) _ItemType = value ? this.ItemType : (uint?)null; }
    }
    /// <summary>
    /// These private methods are matched to the property by their name pattern through reflection.
    /// Nothing in the class calls them, so they must be renamed together with the property.
    /// </summary>
    private bool ShouldSerializeItemType() { return ItemTypeSpecified; }
    private void ResetItemType() { ItemTypeSpecified = false; }

    private uint? _ItemGroup;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"ItemGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ItemGroup
    {
      get { return _ItemGroup ?? default(uint); }
      set { _ItemGroup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemGroupSpecified
    {
      get { return _ItemGroup != null; }
      set { if (value == (_ItemGroup == null)) _ItemGroup = value ? this.ItemGroup : (uint?)null; }
    }
    private bool ShouldSerializeItemGroup() { return ItemGroupSpecified; }
    private void ResetItemGroup() { ItemGroupSpecified = false; }

    private uint? _ItemId;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ItemId
    {
      get { return _ItemId ?? default(uint); }
      set { _ItemId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemIdSpecified
    {
      get { return _ItemId != null; }
      set { if (value == (_ItemId == null)) _ItemId = value ? this.ItemId : (uint?)null; }
    }
    private bool ShouldSerializeItemId() { return ItemIdSpecified; }
    private void ResetItemId() { ItemIdSpecified = false; }

    private uint? _ItemCount;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ItemCount
    {
      get { return _ItemCount ?? default(uint); }
      set { _ItemCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ItemCountSpecified
    {
      get { return _ItemCount != null; }
      set { if (value == (_ItemCount == null)) _ItemCount = value ? this.ItemCount : (uint?)null; }
    }
    private bool ShouldSerializeItemCount() { return ItemCountSpecified; }
    private void ResetItemCount() { ItemCountSpecified = false; }

    /// <summary>
    /// Created on demand. GetExtensionObject with createIfMissing false can return null while no
    /// extension data exists. With true, it allocates one and stores it in this field.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference and not as
    /// a public member of the message.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Seven optional fields numbered 1 to 7: six unsigned values and one string. Each uses the same
  /// presence pattern as the reward item message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiGetTogetherGacha")]
  public class NotiGetTogetherGacha : global::ProtoBuf.IExtensible
  {
    private uint? _GachaIdx;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"GachaIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint GachaIdx
    {
      get { return _GachaIdx ?? default(uint); }
      set { _GachaIdx = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GachaIdxSpecified
    {
      get { return _GachaIdx != null; }
      set { if (value == (_GachaIdx == null)) _GachaIdx = value ? this.GachaIdx : (uint?)null; }
    }
    private bool ShouldSerializeGachaIdx() { return GachaIdxSpecified; }
    private void ResetGachaIdx() { GachaIdxSpecified = false; }

    private uint? _NowCount;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"NowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint NowCount
    {
      get { return _NowCount ?? default(uint); }
      set { _NowCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NowCountSpecified
    {
      get { return _NowCount != null; }
      set { if (value == (_NowCount == null)) _NowCount = value ? this.NowCount : (uint?)null; }
    }
    private bool ShouldSerializeNowCount() { return NowCountSpecified; }
    private void ResetNowCount() { NowCountSpecified = false; }

    private uint? _GameMode;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"GameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint GameMode
    {
      get { return _GameMode ?? default(uint); }
      set { _GameMode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameModeSpecified
    {
      get { return _GameMode != null; }
      set { if (value == (_GameMode == null)) _GameMode = value ? this.GameMode : (uint?)null; }
    }
    private bool ShouldSerializeGameMode() { return GameModeSpecified; }
    private void ResetGameMode() { GameModeSpecified = false; }

    private uint? _GetItemId;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"GetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint GetItemId
    {
      get { return _GetItemId ?? default(uint); }
      set { _GetItemId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GetItemIdSpecified
    {
      get { return _GetItemId != null; }
      set { if (value == (_GetItemId == null)) _GetItemId = value ? this.GetItemId : (uint?)null; }
    }
    private bool ShouldSerializeGetItemId() { return GetItemIdSpecified; }
    private void ResetGetItemId() { GetItemIdSpecified = false; }

    private uint? _GetItemCount;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"GetItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint GetItemCount
    {
      get { return _GetItemCount ?? default(uint); }
      set { _GetItemCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GetItemCountSpecified
    {
      get { return _GetItemCount != null; }
      set { if (value == (_GetItemCount == null)) _GetItemCount = value ? this.GetItemCount : (uint?)null; }
    }
    private bool ShouldSerializeGetItemCount() { return GetItemCountSpecified; }
    private void ResetGetItemCount() { GetItemCountSpecified = false; }

    /// <summary>
    /// Unlike the unsigned fields, this string field can also be set to null through its setter.
    /// Assigning null clears presence the same way as TargetNickNameSpecified = false.
    /// </summary>
    private string _TargetNickName;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"TargetNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TargetNickName
    {
      // An absent name reads as "", so this getter cannot tell an absent name from an explicitly
      // empty one; check TargetNickNameSpecified instead. Assigning "" makes the field present,
      // and it is written as a zero-length string.
      get { return _TargetNickName ?? ""; }
      set { _TargetNickName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TargetNickNameSpecified
    {
      get { return _TargetNickName != null; }
      // Turning presence on for an absent name stores "", because the getter supplies it. An empty
      // string is then written.
      set { if (value == (_TargetNickName == null)) _TargetNickName = value ? this.TargetNickName : (string)null; }
    }
    private bool ShouldSerializeTargetNickName() { return TargetNickNameSpecified; }
    private void ResetTargetNickName() { TargetNickNameSpecified = false; }

    /// <summary>
    /// Stored as a 32-bit unsigned value, so a total above uint.MaxValue cannot be carried in this
    /// field.
    /// </summary>
    private uint? _TotalGold;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"TotalGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TotalGold
    {
      get { return _TotalGold ?? default(uint); }
      set { _TotalGold = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TotalGoldSpecified
    {
      get { return _TotalGold != null; }
      set { if (value == (_TotalGold == null)) _TotalGold = value ? this.TotalGold : (uint?)null; }
    }
    private bool ShouldSerializeTotalGold() { return TotalGoldSpecified; }
    private void ResetTotalGold() { TotalGoldSpecified = false; }

    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three optional fields numbered 1 to 3: two unsigned values and one flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiGuildTowerClear")]
  public class NotiGuildTowerClear : global::ProtoBuf.IExtensible
  {
    private uint? _NextDelay;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"NextDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint NextDelay
    {
      get { return _NextDelay ?? default(uint); }
      set { _NextDelay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NextDelaySpecified
    {
      get { return _NextDelay != null; }
      set { if (value == (_NextDelay == null)) _NextDelay = value ? this.NextDelay : (uint?)null; }
    }
    private bool ShouldSerializeNextDelay() { return NextDelaySpecified; }
    private void ResetNextDelay() { NextDelaySpecified = false; }

    private uint? _Level;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Level
    {
      get { return _Level ?? default(uint); }
      set { _Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LevelSpecified
    {
      get { return _Level != null; }
      set { if (value == (_Level == null)) _Level = value ? this.Level : (uint?)null; }
    }
    private bool ShouldSerializeLevel() { return LevelSpecified; }
    private void ResetLevel() { LevelSpecified = false; }

    /// <summary>
    /// Absent and false read the same, because AddReward returns false in both cases. Assigning
    /// false still marks the field present and writes it. A reader that checks AddRewardSpecified
    /// therefore sees a difference that the getter hides.
    /// </summary>
    private bool? _AddReward;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"AddReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool AddReward
    {
      get { return _AddReward ?? default(bool); }
      set { _AddReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AddRewardSpecified
    {
      get { return _AddReward != null; }
      set { if (value == (_AddReward == null)) _AddReward = value ? this.AddReward : (bool?)null; }
    }
    private bool ShouldSerializeAddReward() { return AddRewardSpecified; }
    private void ResetAddReward() { AddRewardSpecified = false; }

    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One optional level and two repeated lists of shared types. The lists have no presence flags;
  /// their element count is their only state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiGuildTowerStart")]
  public class NotiGuildTowerStart : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag numbers are per message. Level is field 1 here but field 2 in the clear message, and
    /// each is read only against its own contract.
    /// </summary>
    private uint? _Level;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Level
    {
      get { return _Level ?? default(uint); }
      set { _Level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LevelSpecified
    {
      get { return _Level != null; }
      set { if (value == (_Level == null)) _Level = value ? this.Level : (uint?)null; }
    }
    private bool ShouldSerializeLevel() { return LevelSpecified; }
    private void ResetLevel() { LevelSpecified = false; }

    /// <summary>
    /// The list has no setter and is never replaced, so callers add entries to it and
    /// deserialization appends to it. Merging data into an instance that already holds entries adds
    /// to them rather than replacing them. An empty list writes nothing for field 2, so it reads
    /// back as empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> _listUnitData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"listUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> listUnitData
    {
      get { return _listUnitData; }
    }

    /// <summary>
    /// Field 3 follows the same rules as the unit list. Each element is written as its own
    /// length-prefixed entry under the same tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> _listEnemyInfo = new global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"listEnemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> listEnemyInfo
    {
      get { return _listEnemyInfo; }
    }

    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Field numbers here run against declaration order: the list is field 2 and DeadEnemyGroup is
  /// field 1. The format depends only on these numbers, so reordering members in the class leaves
  /// the wire unchanged, while swapping the numbers would change it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotiGuildTowerEnemyStatChange")]
  public class NotiGuildTowerEnemyStatChange : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Follows the same rules as the lists in the start message: filled in place, appended to on
    /// merge, and nothing written when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> _listEnemyInfo = new global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"listEnemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> listEnemyInfo
    {
      get { return _listEnemyInfo; }
    }

    /// <summary>
    /// An absent group reads as 0, the same as an explicit 0. Use DeadEnemyGroupSpecified to tell
    /// whether the field was set.
    /// </summary>
    private uint? _DeadEnemyGroup;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"DeadEnemyGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint DeadEnemyGroup
    {
      get { return _DeadEnemyGroup ?? default(uint); }
      set { _DeadEnemyGroup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool DeadEnemyGroupSpecified
    {
      get { return _DeadEnemyGroup != null; }
      set { if (value == (_DeadEnemyGroup == null)) _DeadEnemyGroup = value ? this.DeadEnemyGroup : (uint?)null; }
    }
    private bool ShouldSerializeDeadEnemyGroup() { return DeadEnemyGroupSpecified; }
    private void ResetDeadEnemyGroup() { DeadEnemyGroupSpecified = false; }

    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

namespace Fun
{
    /// <summary>
    /// Every value is given explicitly, so reordering or inserting names leaves existing codes
    /// unchanged, while editing a value changes that code. Codes fall into separate ranges: below
    /// 16, from 1001, from 1501, from 4001, and the two at the top.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// The low codes are 8 to 12 and 15; 13 and 14 are not assigned.
        /// </summary>
        multicast = 8,

        cs_ping = 9,

        _sc_redirect = 10,

        _cs_redirect_connect = 11,

        _sc_dedicated_server = 12,

        pbuf_maintenance = 15,

        /// <summary>
        /// Where a request has a response, the request code is odd and the response takes the next
        /// number, as with req_Login 1001 and res_Login 1002.
        /// </summary>
        req_Login = 1001,

        res_Login = 1002,

        req_GetChannel = 1003,

        res_GetChannel = 1004,

        req_EnterStage = 1005,

        res_EnterStage = 1006,

        req_LoadingComplete = 1007,

        res_LoadingComplete = 1008,

        /// <summary>
        /// Requests 1009 to 1020 have no response code. Pairing resumes with req_Revival 1021 and
        /// res_Revival 1022.
        /// </summary>
        req_ChangeCharState = 1009,

        req_PositionUpdate = 1010,

        req_UseSkill = 1011,

        req_HpRegen = 1012,

        req_TakeDamage = 1013,

        req_UseBuff = 1014,

        req_RemoveBuff = 1015,

        req_Chatting = 1016,

        req_ReloadTable = 1017,

        req_StatUpdate = 1018,

        req_PosUpdate = 1019,

        req_AddHp = 1020,

        req_Revival = 1021,

        res_Revival = 1022,

        req_ChangeLeader = 1023,

        res_ChangeLeader = 1024,

        req_UsePotion = 1025,

        res_UsePotion = 1026,

        req_ItemMaking = 1027,

        res_ItemMaking = 1028,

        req_ChangeQuickSlot = 1029,

        res_ChangeQuickSlot = 1030,

        req_EnterTogetherGacha = 1031,

        res_EnterTogetherGacha = 1032,

        req_ExitTogetherGacha = 1033,

        res_ExitTogetherGacha = 1034,

        req_GetTogetherGacha = 1035,

        res_GetTogetherGacha = 1036,

        /// <summary>
        /// The second request range starts at 1501 and keeps the same odd-request,
        /// next-even-response pairing.
        /// </summary>
        req_ExitServer = 1501,

        res_ExitServer = 1502,

        req_GetRewardFieldReward = 1503,

        res_GetRewardFieldReward = 1504,

        req_GetTowerOfGodRanking = 1505,

        res_GetTowerOfGodRanking = 1506,

        req_StoreBuy = 1507,

        res_StoreBuy = 1508,

        /// <summary>
        /// req_TowerOfGodStoreBuy 1509 has no response entry and 1510 is not assigned, so the next
        /// pair starts at 1511.
        /// </summary>
        req_TowerOfGodStoreBuy = 1509,

        req_GetGuildTowerRanking = 1511,

        res_GetGuildTowerRanking = 1512,

        req_SelectUnitGacha = 1513,

        res_SelectUnitGacha = 1514,

        req_GetSelectUnitGacha = 1515,

        res_GetSelectUnitGacha = 1516,

        req_SelectAddUnitGacha = 1517,

        res_SelectAddUnitGacha = 1518,

        /// <summary>
        /// Notification codes run from 4001 to 4022 without gaps. The last five names match the
        /// five contracts declared above.
        /// </summary>
        noti_EnterStageChar = 4001,

        noti_LeaveStageChar = 4002,

        noti_ChangeCharState = 4003,

        noti_UseSkill = 4004,

        noti_Revival = 4005,

        noti_HpRegen = 4006,

        noti_TakeDamage = 4007,

        noti_UseBuff = 4008,

        noti_RemoveBuff = 4009,

        noti_ChangeLeader = 4010,

        noti_Chatting = 4011,

        noti_RewardFieldReward = 4012,

        noti_RespawnMonster = 4013,

        noti_NotTargetCharacter = 4014,

        noti_EnemyStatUpdate = 4015,

        noti_TowerOfGodClear = 4016,

        noti_TowerOfGodStart = 4017,

        noti_GetRewardItem = 4018,

        noti_GetTogetherGacha = 4019,

        noti_GuildTowerClear = 4020,

        noti_GuildTowerStart = 4021,

        noti_GuildTowerEnemyStatChange = 4022,

        /// <summary>
        /// The two highest codes sit far apart from every other range.
        /// </summary>
        res_Error = 99998,

        pbuf_echo = 99999
    }

    /// <summary>
    /// A separate enum with its own numbering. chat = 10 here and _sc_redirect = 10 in MessageType
    /// are distinct values of different types.
    /// </summary>
    public enum MulticastMessageType
    {

        chat = 10
    }
}
