/*
 * Defines protobuf-net message contracts that carry a result code and text, an echo string, login
 * data, channel and stage entry data, and unit lists. Each scalar field keeps a nullable or
 * null-able backing field, so a value that was never set is told apart from one set to zero or "".
 * The Specified, ShouldSerialize and Reset members all read or change that same backing field.
 * Collections are read-only list properties that are filled in place. Every class also keeps an
 * extension object, which holds fields it does not declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace goldenknightorigin_messages {
  /// <summary>
  /// Up to three optional fields, numbered 1 to 3; the numbers, not the property names, identify
  /// each field in the encoded bytes, so they must stay stable and unique within the class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResError")]
  public class ResError : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A null value means "never set"; this null, not the value 0, decides whether field 1 is
    /// written.
    /// </summary>
    private int? _Code;
    /// <summary>
    /// TwosComplement writes a plain varint rather than a zigzag one, so a negative Code such as -1
    /// is sign-extended to 64 bits and takes ten bytes, while small positive codes take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Code {
      // Reading an unset Code gives 0, which looks the same as an explicit 0; use CodeSpecified to
      // tell the two apart.
      get { return _Code ?? default(int); }
      set { _Code = value; }
    }
    /// <summary>
    /// These attributes hide the presence flag from XmlSerializer and from property grids, so only
    /// Code itself shows there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CodeSpecified {
      get { return _Code != null; }
      // Only a change of presence does anything: if _Code is null, setting true stores the current
      // default 0, so the field is then written as 0; if _Code is set, setting false clears it to
      // null; setting the state it already has keeps the value unchanged.
      set { if (value == (_Code == null)) _Code = value ? this.Code : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name and calls it before writing field 1, so an unset
    /// Code is left out of the output.
    /// </summary>
    private bool ShouldSerializeCode() { return CodeSpecified; }
    /// <summary>
    /// Follows the ResetX naming pattern that component-model tools look up by reflection; it
    /// clears presence rather than storing 0.
    /// </summary>
    private void ResetCode() { CodeSpecified = false; }

    /// <summary>
    /// A null string means absent. Assigning null through Msg also clears presence, because the
    /// setter stores the value as given.
    /// </summary>
    private string _Msg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Msg {
      // Callers never get null here; an absent message reads as "", so check MsgSpecified when an
      // empty string must be told apart from a missing one.
      get { return _Msg ?? ""; }
      set { _Msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MsgSpecified {
      get { return _Msg != null; }
      // Setting true on an absent Msg stores "", so field 2 is then written as an empty string
      // instead of being left out.
      set { if (value == (_Msg == null)) _Msg = value ? this.Msg : (string)null; }
    }
    private bool ShouldSerializeMsg() { return MsgSpecified; }
    private void ResetMsg() { MsgSpecified = false; }

    /// <summary>
    /// Works the same way as Msg, on field 3. An explicit "" counts as present and is written.
    /// </summary>
    private string _PacketName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PacketName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PacketName {
      get { return _PacketName ?? ""; }
      set { _PacketName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PacketNameSpecified {
      get { return _PacketName != null; }
      set { if (value == (_PacketName == null)) _PacketName = value ? this.PacketName : (string)null; }
    }
    private bool ShouldSerializePacketName() { return PacketNameSpecified; }
    private void ResetPacketName() { PacketNameSpecified = false; }

    /// <summary>
    /// Created on demand by Extensible.GetExtensionObject and kept for the life of the instance; it
    /// holds fields read from the input that this class does not declare, so they are written out
    /// again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this can return null when no unknown data has been seen; with
    /// true it creates and stores the extension object in the field above.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds a single optional string at field 1, with the same presence rules as the string fields
  /// of ResError.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PbufEchoMessage")]
  public class PbufEchoMessage : global::ProtoBuf.IExtensible {
    private string _msg;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg {
      get { return _msg ?? ""; }
      set { _msg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool msgSpecified {
      get { return _msg != null; }
      // Presence here depends on _msg being null, so assigning msg = null clears the field, while
      // assigning "" keeps it present.
      set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
    }
    /// <summary>
    /// The lowercase names of ShouldSerializemsg and Resetmsg have to match the property name msg
    /// exactly, or the naming pattern lookup will not find them.
    /// </summary>
    private bool ShouldSerializemsg() { return msgSpecified; }
    private void Resetmsg() { msgSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no fields, so an instance encodes to zero bytes unless it carries extension data read
  /// from earlier input.
  /// </summary>
  [global::System.SerializableAttribute()]
  [global::ProtoBuf.ProtoContractAttribute(Name = @"ReqDefault")]
  public class ReqDefault : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Four optional fields: two strings and two unsigned integers, each with its own presence flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReqLogin")]
  public class ReqLogin : global::ProtoBuf.IExtensible {
    /// <summary>
    /// LoginId uses the same null-means-absent rule as the other strings; an unset LoginId is left
    /// out and reads as "".
    /// </summary>
    private string _LoginId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"LoginId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string LoginId {
      get { return _LoginId ?? ""; }
      set { _LoginId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LoginIdSpecified {
      get { return _LoginId != null; }
      set { if (value == (_LoginId == null)) _LoginId = value ? this.LoginId : (string)null; }
    }
    private bool ShouldSerializeLoginId() { return LoginIdSpecified; }
    private void ResetLoginId() { LoginIdSpecified = false; }

    /// <summary>
    /// As a uint with TwosComplement the value is written as a plain varint, 7 bits per byte; for
    /// example 300 encodes as the two bytes 0xAC 0x02, and values below 128 take one byte.
    /// </summary>
    private uint? _AccountGsn;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"AccountGsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccountGsn {
      get { return _AccountGsn ?? default(uint); }
      set { _AccountGsn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AccountGsnSpecified {
      get { return _AccountGsn != null; }
      // Setting AccountGsnSpecified true on an unset field stores 0, so a 0 is then sent
      // explicitly instead of leaving the field out.
      set { if (value == (_AccountGsn == null)) _AccountGsn = value ? this.AccountGsn : (uint?)null; }
    }
    private bool ShouldSerializeAccountGsn() { return AccountGsnSpecified; }
    private void ResetAccountGsn() { AccountGsnSpecified = false; }

    /// <summary>
    /// Field 3 follows the same rules as AccountGsn; an unset value reads as 0 and is left out when
    /// written.
    /// </summary>
    private uint? _GuildGsn;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"GuildGsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint GuildGsn {
      get { return _GuildGsn ?? default(uint); }
      set { _GuildGsn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildGsnSpecified {
      get { return _GuildGsn != null; }
      set { if (value == (_GuildGsn == null)) _GuildGsn = value ? this.GuildGsn : (uint?)null; }
    }
    private bool ShouldSerializeGuildGsn() { return GuildGsnSpecified; }
    private void ResetGuildGsn() { GuildGsnSpecified = false; }

    /// <summary>
    /// Field 4; an unset GuildName reads as "" and is left out when written.
    /// </summary>
    private string _GuildName;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GuildName {
      get { return _GuildName ?? ""; }
      set { _GuildName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildNameSpecified {
      get { return _GuildName != null; }
      set { if (value == (_GuildName == null)) _GuildName = value ? this.GuildName : (string)null; }
    }
    private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
    private void ResetGuildName() { GuildNameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Mixes optional unsigned integers, nested message references and repeated lists. Each kind of
  /// member marks presence in its own way, as the comments below state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ResLogin")]
  public class ResLogin : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Field 1, an unsigned varint like the other uint fields; reading it when unset gives 0.
    /// </summary>
    private uint? _Auid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Auid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Auid {
      get { return _Auid ?? default(uint); }
      set { _Auid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AuidSpecified {
      get { return _Auid != null; }
      set { if (value == (_Auid == null)) _Auid = value ? this.Auid : (uint?)null; }
    }
    private bool ShouldSerializeAuid() { return AuidSpecified; }
    private void ResetAuid() { AuidSpecified = false; }

    /// <summary>
    /// Nested messages have no Specified flag: null means absent and is not written, and any
    /// non-null object is written as a length-prefixed submessage.
    /// </summary>
    private global::goldenknightorigin_common.RewardFieldRewardData _infoRewardFieldRewardData = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"infoRewardFieldRewardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::goldenknightorigin_common.RewardFieldRewardData infoRewardFieldRewardData {
      get { return _infoRewardFieldRewardData; }
      set { _infoRewardFieldRewardData = value; }
    }
    /// <summary>
    /// Field 3; it is numbered between two message fields, but the order of tags does not change
    /// how each one is encoded.
    /// </summary>
    private uint? _TowerOfGodLevel;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"TowerOfGodLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TowerOfGodLevel {
      get { return _TowerOfGodLevel ?? default(uint); }
      set { _TowerOfGodLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TowerOfGodLevelSpecified {
      get { return _TowerOfGodLevel != null; }
      set { if (value == (_TowerOfGodLevel == null)) _TowerOfGodLevel = value ? this.TowerOfGodLevel : (uint?)null; }
    }
    private bool ShouldSerializeTowerOfGodLevel() { return TowerOfGodLevelSpecified; }
    private void ResetTowerOfGodLevel() { TowerOfGodLevelSpecified = false; }

    /// <summary>
    /// The list is created once and is read-only, and the property has no setter, so a reader fills
    /// this same instance in place; callers add to it or clear it, and cannot replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.ContentsSaveHpData> _listContentsSaveHpData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.ContentsSaveHpData>();
    /// <summary>
    /// A repeated field has no IsRequired and no Specified flag: an empty list writes nothing, and
    /// each element is written as its own field-4 entry, so an empty list and an absent field read
    /// back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"listContentsSaveHpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<global::goldenknightorigin_common.ContentsSaveHpData> listContentsSaveHpData {
      get { return _listContentsSaveHpData; }
    }

    /// <summary>
    /// Field 5 follows the same rules as the field-4 list: it is filled in place and written
    /// element by element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.NormalItemData> _listNormalItemData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.NormalItemData>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"listNormalItemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<global::goldenknightorigin_common.NormalItemData> listNormalItemData {
      get { return _listNormalItemData; }
    }

    /// <summary>
    /// Field 6, a nested message where null means absent, with the same rules as field 2.
    /// </summary>
    private global::goldenknightorigin_common.PotionQuickSlotData _infoPotionQuickSlotData = null;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"infoPotionQuickSlotData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::goldenknightorigin_common.PotionQuickSlotData infoPotionQuickSlotData {
      get { return _infoPotionQuickSlotData; }
      set { _infoPotionQuickSlotData = value; }
    }

    /// <summary>
    /// Field 7, a repeated list of store entries; it starts empty and cannot be replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.UserStoreData> _listUserStoreData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.UserStoreData>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name = @"listUserStoreData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<global::goldenknightorigin_common.UserStoreData> listUserStoreData {
      get { return _listUserStoreData; }
    }

    /// <summary>
    /// Field 8, with the same presence rules as TowerOfGodLevel: only a non-null backing value is
    /// written.
    /// </summary>
    private uint? _GuildTowerLevel;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"GuildTowerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint GuildTowerLevel {
      get { return _GuildTowerLevel ?? default(uint); }
      set { _GuildTowerLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GuildTowerLevelSpecified {
      get { return _GuildTowerLevel != null; }
      set { if (value == (_GuildTowerLevel == null)) _GuildTowerLevel = value ? this.GuildTowerLevel : (uint?)null; }
    }
    private bool ShouldSerializeGuildTowerLevel() { return GuildTowerLevelSpecified; }
    private void ResetGuildTowerLevel() { GuildTowerLevelSpecified = false; }

    /// <summary>
    /// Field 9, the last declared field; a null reference is left out of the output.
    /// </summary>
    private global::goldenknightorigin_common.SelectUnitGachaData _infoSelectUnitGachaData = null;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"infoSelectUnitGachaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData {
      get { return _infoSelectUnitGachaData; }
      set { _infoSelectUnitGachaData = value; }
    }

    /// <summary>
    /// As in the other classes, this keeps undeclared fields so that data newer than this contract
    /// passes through unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Holds only StageType at field 1; if it is unset, an empty message is written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReqGetChannel")]
  public class ReqGetChannel : global::ProtoBuf.IExtensible {
    /// <summary>
    /// StageType has the same layout as in ReqEnterStage: an unsigned varint at field 1, with a
    /// nullable backing field.
    /// </summary>
    private uint? _StageType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"StageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint StageType {
      get { return _StageType ?? default(uint); }
      set { _StageType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StageTypeSpecified {
      get { return _StageType != null; }
      set { if (value == (_StageType == null)) _StageType = value ? this.StageType : (uint?)null; }
    }
    private bool ShouldSerializeStageType() { return StageTypeSpecified; }
    private void ResetStageType() { StageTypeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One nested message field; when infoStageChannelData is null, the class writes nothing but its
  /// extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ResGetChannel")]
  public class ResGetChannel : global::ProtoBuf.IExtensible {
    private global::goldenknightorigin_common.StageChannelData _infoStageChannelData = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"infoStageChannelData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::goldenknightorigin_common.StageChannelData infoStageChannelData {
      get { return _infoStageChannelData; }
      set { _infoStageChannelData = value; }
    }


    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Two unsigned fields; because presence is tracked, a StageChannel of 0 that was set on purpose
  /// is written, while an unset one is left out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReqEnterStage")]
  public class ReqEnterStage : global::ProtoBuf.IExtensible {
    private uint? _StageType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"StageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint StageType {
      get { return _StageType ?? default(uint); }
      set { _StageType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StageTypeSpecified {
      get { return _StageType != null; }
      // Worked case: with _StageType null, setting StageTypeSpecified true stores 0; setting it
      // true again has no effect, because true does not equal (_StageType == null), which is
      // false.
      set { if (value == (_StageType == null)) _StageType = value ? this.StageType : (uint?)null; }
    }
    private bool ShouldSerializeStageType() { return StageTypeSpecified; }
    private void ResetStageType() { StageTypeSpecified = false; }

    /// <summary>
    /// Field 2 is independent of field 1, so either one can be present without the other.
    /// </summary>
    private uint? _StageChannel;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"StageChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint StageChannel {
      get { return _StageChannel ?? default(uint); }
      set { _StageChannel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StageChannelSpecified {
      get { return _StageChannel != null; }
      set { if (value == (_StageChannel == null)) _StageChannel = value ? this.StageChannel : (uint?)null; }
    }
    private bool ShouldSerializeStageChannel() { return StageChannelSpecified; }
    private void ResetStageChannel() { StageChannelSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Two unsigned counters, each with its own presence flag, numbered 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ResEnterStage")]
  public class ResEnterStage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The getter gives 0 when the field is unset; check EnterUserCountSpecified when an actual
    /// count of 0 must be told apart from no value.
    /// </summary>
    private uint? _EnterUserCount;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"EnterUserCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint EnterUserCount {
      get { return _EnterUserCount ?? default(uint); }
      set { _EnterUserCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool EnterUserCountSpecified {
      get { return _EnterUserCount != null; }
      set { if (value == (_EnterUserCount == null)) _EnterUserCount = value ? this.EnterUserCount : (uint?)null; }
    }
    private bool ShouldSerializeEnterUserCount() { return EnterUserCountSpecified; }
    private void ResetEnterUserCount() { EnterUserCountSpecified = false; }

    /// <summary>
    /// Same layout as StageChannel in ReqEnterStage, at the same field number 2.
    /// </summary>
    private uint? _StageChannel;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"StageChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint StageChannel {
      get { return _StageChannel ?? default(uint); }
      set { _StageChannel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StageChannelSpecified {
      get { return _StageChannel != null; }
      set { if (value == (_StageChannel == null)) _StageChannel = value ? this.StageChannel : (uint?)null; }
    }
    private bool ShouldSerializeStageChannel() { return StageChannelSpecified; }
    private void ResetStageChannel() { StageChannelSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Carries one repeated list of unit entries at field 1; an empty list encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ReqLoadingComplete")]
  public class ReqLoadingComplete : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> _listUnitData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"listUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> listUnitData {
      get { return _listUnitData; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three repeated lists; the first two have the same element type and are told apart only by
  /// their field numbers 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"ResLoadingComplete")]
  public class ResLoadingComplete : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Entries read from field 1 go only into this list, and entries from field 2 go only into
    /// listUnitData, so swapping the numbers would swap their contents.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> _listMyUnitData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"listMyUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> listMyUnitData {
      get { return _listMyUnitData; }
    }

    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> _listUnitData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"listUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> listUnitData {
      get { return _listUnitData; }
    }

    /// <summary>
    /// Field 3, filled in place like the other lists; it cannot be replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> _listEnemyInfo = new global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"listEnemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> listEnemyInfo {
      get { return _listEnemyInfo; }
    }

    /// <summary>
    /// Keeps fields beyond the three declared here, so they are not lost when the message is read
    /// and written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
