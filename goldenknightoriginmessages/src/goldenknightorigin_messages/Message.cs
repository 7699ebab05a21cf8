/*
 * Defines protobuf-net contracts for notification messages whose fields are game data types from
 * goldenknightorigin_common. Each optional scalar or string is kept in a nullable backing field,
 * where null means absent. Its value property returns the type's default when the field is absent,
 * and setting the value property always marks the field present. A matching Specified property
 * reports or toggles presence. ShouldSerializeX and ResetX pass that presence to protobuf-net, so
 * only present fields are written. Repeated fields are get-only lists created with the object.
 * Each class keeps unknown wire fields in a lazily created extension object through IExtensible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using goldenknightorigin_common;

namespace goldenknightorigin_messages {
	#region NotiTakeDamage
	/// <summary>
	/// Carries damage results as one repeated field with tag 1 and no scalar fields. It therefore
	/// has no Specified or ShouldSerialize members.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiTakeDamage")]
	public class NotiTakeDamage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stays null until protobuf-net calls GetExtensionObject with createIfMissing true, for
		/// example when reading a tag this class does not map.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is readonly and created here, so it is never null and callers add to it rather
		/// than replace it. Deserializing into an existing instance appends to whatever the list
		/// already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.TakeDamageData> _listTakeDamageData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.TakeDamageData>();
		/// <summary>
		/// A repeated member has no IsRequired or Specified pair. An empty list simply writes no
		/// tag-1 entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"listTakeDamageData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::goldenknightorigin_common.TakeDamageData> listTakeDamageData
		{
			get { return _listTakeDamageData; }
		}
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IExtensible reference. It hands the field by ref so the helper can create the extension
		/// object and store it back in the same call.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiUseBuff
	/// <summary>
	/// Buff notice with nine optional fields on tags 1 to 9, all following the same
	/// nullable-backing pattern. A default-constructed instance serializes to an empty message.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiUseBuff")]
	public class NotiUseBuff : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Null means the field was never set or was cleared; any non-null value, including 0, is
		/// present on the wire.
		/// </summary>
		private uint? _CasterSuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CasterSuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint CasterSuid
		{
			// Absent and explicit 0 both read as 0 here. Callers that must tell them apart check
			// CasterSuidSpecified.
			get { return _CasterSuid ?? default(uint); }
			// Assigning any value marks the field present, so CasterSuid = 0 still makes
			// protobuf-net write tag 1 with value 0.
			set { _CasterSuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool CasterSuidSpecified
        {
			get => (this._CasterSuid != null);
			set
            {
                // This acts only when the requested state differs from the current one. With the
                // field null, setting true stores this.CasterSuid, which reads 0, so the field
                // becomes present with 0. With the field at 5, setting true changes nothing, while
                // setting false nulls the field.
                if (value == (this._CasterSuid == null))
                    this._CasterSuid = value ? this.CasterSuid : (uint?)null;
			}
		}
		/// <summary>
		/// protobuf-net finds this private method by its ShouldSerialize-plus-member-name
		/// convention and skips tag 1 when it returns false.
		/// </summary>
		private bool ShouldSerializeCasterSuid() => CasterSuidSpecified;
		/// <summary>
		/// protobuf-net finds this by the Reset-plus-member-name convention. Clearing presence
		/// returns the field to absent rather than to a stored 0.
		/// </summary>
		private void ResetCasterSuid() => CasterSuidSpecified = false;

		private uint? _TargetSuid;
		/// <summary>
		/// TwosComplement on a uint encodes as a plain varint, so small ids take few bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TargetSuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TargetSuid
		{
			get { return _TargetSuid ?? default(uint); }
			set { _TargetSuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool TargetSuidSpecified
        {
			get => (this._TargetSuid != null);
			set
            {
                if (value == (this._TargetSuid == null))
                    this._TargetSuid = value ? this.TargetSuid : (uint?)null;
			}
		}
		private bool ShouldSerializeTargetSuid() => TargetSuidSpecified;
		private void ResetTargetSuid() => TargetSuidSpecified = false;

		private uint? _BuffId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint BuffId
		{
			get { return _BuffId ?? default(uint); }
			set { _BuffId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool BuffIdSpecified
        {
			get => (this._BuffId != null);
			set
            {
                if (value == (this._BuffId == null))
                    this._BuffId = value ? this.BuffId : (uint?)null;
			}
		}
		private bool ShouldSerializeBuffId() => BuffIdSpecified;
		private void ResetBuffId() => BuffIdSpecified = false;

		private float? _BuffValue;
		/// <summary>
		/// FixedSize writes the float as a 4-byte little-endian value, and the same tag must be
		/// read with the same format on the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"BuffValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float BuffValue
		{
			get { return _BuffValue ?? default(float); }
			set { _BuffValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool BuffValueSpecified
        {
			get => (this._BuffValue != null);
			set
            {
                if (value == (this._BuffValue == null))
                    this._BuffValue = value ? this.BuffValue : (float?)null;
			}
		}
		private bool ShouldSerializeBuffValue() => BuffValueSpecified;
		private void ResetBuffValue() => BuffValueSpecified = false;

		/// <summary>
		/// Because presence is tracked separately, an explicit Success = false is still written.
		/// Only a never-set or cleared field is omitted.
		/// </summary>
		private bool? _Success;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Success
		{
			get { return _Success ?? default(bool); }
			set { _Success = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool SuccessSpecified
        {
			get => (this._Success != null);
			set
            {
                if (value == (this._Success == null))
                    this._Success = value ? this.Success : (bool?)null;
			}
		}
		private bool ShouldSerializeSuccess() => SuccessSpecified;
		private void ResetSuccess() => SuccessSpecified = false;

		private string _BuffMsg;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"BuffMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BuffMsg
		{
			// An absent message reads as an empty string rather than null. Assigning null through
			// this setter clears presence, the same as BuffMsgSpecified = false.
			get { return _BuffMsg ?? ""; }
			set { _BuffMsg = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool BuffMsgSpecified
        {
			get => (this._BuffMsg != null);
			set
            {
                // Setting true on an absent string stores "" from the getter, so an empty string
                // is then written on tag 6.
                if (value == (this._BuffMsg == null))
                    this._BuffMsg = value ? this.BuffMsg : (string)null;
			}
		}
		private bool ShouldSerializeBuffMsg() => BuffMsgSpecified;
		private void ResetBuffMsg() => BuffMsgSpecified = false;

		private uint? _UnitId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"UnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint UnitId
		{
			get { return _UnitId ?? default(uint); }
			set { _UnitId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool UnitIdSpecified
        {
			get => (this._UnitId != null);
			set
            {
                if (value == (this._UnitId == null))
                    this._UnitId = value ? this.UnitId : (uint?)null;
			}
		}
		private bool ShouldSerializeUnitId() => UnitIdSpecified;
		private void ResetUnitId() => UnitIdSpecified = false;

		private uint? _SkillId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint SkillId
		{
			get { return _SkillId ?? default(uint); }
			set { _SkillId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool SkillIdSpecified
        {
			get => (this._SkillId != null);
			set
            {
                if (value == (this._SkillId == null))
                    this._SkillId = value ? this.SkillId : (uint?)null;
			}
		}
		private bool ShouldSerializeSkillId() => SkillIdSpecified;
		private void ResetSkillId() => SkillIdSpecified = false;

		private uint? _NotiId;
		/// <summary>
		/// Tag 9 is the highest tag in this message. Any new field needs a tag not already used
		/// here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"NotiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint NotiId
		{
			get { return _NotiId ?? default(uint); }
			set { _NotiId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool NotiIdSpecified
        {
			get => (this._NotiId != null);
			set
            {
                if (value == (this._NotiId == null))
                    this._NotiId = value ? this.NotiId : (uint?)null;
			}
		}
		private bool ShouldSerializeNotiId() => NotiIdSpecified;
		private void ResetNotiId() => NotiIdSpecified = false;
		/// <summary>
		/// Same lazy extension hook as in the other messages, keeping this instance's unknown
		/// fields in its own extensionObject.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiRemoveBuff
	/// <summary>
	/// Buff-removal notice with two optional uints. Tags are per message, so TargetSuid is tag 1
	/// here while it is tag 2 in NotiUseBuff.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiRemoveBuff")]
	public class NotiRemoveBuff : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint? _TargetSuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TargetSuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TargetSuid
		{
			get { return _TargetSuid ?? default(uint); }
			set { _TargetSuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool TargetSuidSpecified
        {
			get => (this._TargetSuid != null);
			set
            {
                if (value == (this._TargetSuid == null))
                    this._TargetSuid = value ? this.TargetSuid : (uint?)null;
			}
		}
		private bool ShouldSerializeTargetSuid() => TargetSuidSpecified;
		private void ResetTargetSuid() => TargetSuidSpecified = false;

		private uint? _BuffId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint BuffId
		{
			get { return _BuffId ?? default(uint); }
			set { _BuffId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool BuffIdSpecified
        {
			get => (this._BuffId != null);
			set
            {
                if (value == (this._BuffId == null))
                    this._BuffId = value ? this.BuffId : (uint?)null;
			}
		}
		private bool ShouldSerializeBuffId() => BuffIdSpecified;
		private void ResetBuffId() => BuffIdSpecified = false;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiChangeLeader
	/// <summary>
	/// Leader-change notice with two nested UnitData fields on tags 1 and 2. Reference fields use
	/// null as "absent" directly, so there are no Specified or ShouldSerialize members.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiChangeLeader")]
	public class NotiChangeLeader : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Null is not written, and after deserialization it stays null if the sender omitted the
		/// tag. Readers must null-check both leader fields.
		/// </summary>
		private UnitData _NewLeaderUnitData = null;
		/// <summary>
		/// DefaultValue(null) tells protobuf-net that null is the default, which keeps the omitted
		/// state consistent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"NewLeaderUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnitData NewLeaderUnitData
		{
			get { return _NewLeaderUnitData; }
			set { _NewLeaderUnitData = value; }
		}
		private UnitData _PrevLeaderUnitData = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PrevLeaderUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnitData PrevLeaderUnitData
		{
			get { return _PrevLeaderUnitData; }
			set { _PrevLeaderUnitData = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiChatting
	/// <summary>
	/// Chat notice pairing a sender id on tag 1 with a text payload on tag 2, both optional.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiChatting")]
	public class NotiChatting : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint? _Suid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Suid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint Suid
		{
			get { return _Suid ?? default(uint); }
			set { _Suid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool SuidSpecified
		{
			get => (this._Suid != null);
			set
			{
				if (value == (this._Suid == null))
					this._Suid = value ? this.Suid : (uint?)null;
			}
		}
		private bool ShouldSerializeSuid() => SuidSpecified;
		private void ResetSuid() => SuidSpecified = false;

		private string _ChattingInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ChattingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ChattingInfo
		{
			// The getter never returns null, so an omitted message and an empty one read the same
			// unless ChattingInfoSpecified is checked.
			get { return _ChattingInfo ?? ""; }
			set { _ChattingInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool ChattingInfoSpecified
		{
			get => (this._ChattingInfo != null);
			set
			{
				if (value == (this._ChattingInfo == null))
					this._ChattingInfo = value ? this.ChattingInfo : (string)null;
			}
		}
		private bool ShouldSerializeChattingInfo() => ChattingInfoSpecified;
		private void ResetChattingInfo() => ChattingInfoSpecified = false;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiRewardFieldReward
	/// <summary>
	/// Wraps one optional RewardFieldRewardData on tag 1. It stays null when the sender omitted it,
	/// so readers must check for null.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiRewardFieldReward")]
	public class NotiRewardFieldReward : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private RewardFieldRewardData _infoRewardFieldRewardData = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"infoRewardFieldRewardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RewardFieldRewardData infoRewardFieldRewardData
		{
			get { return _infoRewardFieldRewardData; }
			set { _infoRewardFieldRewardData = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiRespawnMonster
	/// <summary>
	/// Respawn notice with two independent repeated fields. Nothing ties their lengths or order to
	/// each other.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiRespawnMonster")]
	public class NotiRespawnMonster : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Tag 1 holds every UnitData entry and tag 2 holds every EnemyInfo entry. Entries of one
		/// tag may arrive interleaved with the other on the wire, yet each list keeps its own
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> _listUnitData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"listUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> listUnitData
		{
			get { return _listUnitData; }
		}
		private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> _listEnemyInfo = new global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"listEnemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> listEnemyInfo
		{
			get { return _listEnemyInfo; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiNotTargetCharacter
	/// <summary>
	/// Notice carrying a single optional uint on tag 1. An empty message decodes with Suid reading
	/// 0 and SuidSpecified false.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiNotTargetCharacter")]
	public class NotiNotTargetCharacter : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private uint? _Suid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Suid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint Suid
		{
			get { return _Suid ?? default(uint); }
			set { _Suid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool SuidSpecified
        {
			get => (this._Suid != null);
			set
            {
                if (value == (this._Suid == null))
                    this._Suid = value ? this.Suid : (uint?)null;
			}
		}
		private bool ShouldSerializeSuid() => SuidSpecified;
		private void ResetSuid() => SuidSpecified = false;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiEnemyStatUpdate
	/// <summary>
	/// Despite the "info" prefix, this member is a repeated field: a get-only list on tag 1 that
	/// may hold any number of stat updates, including none.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiEnemyStatUpdate")]
	public class NotiEnemyStatUpdate : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyStatUpdatePacketData> _infoEnemyStatUpdatePacketData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyStatUpdatePacketData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"infoEnemyStatUpdatePacketData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyStatUpdatePacketData> infoEnemyStatUpdatePacketData
		{
			get { return _infoEnemyStatUpdatePacketData; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiTowerOfGodClear
	/// <summary>
	/// The backing fields are declared out of tag order, but the ProtoMember tag numbers alone set
	/// the wire layout. infoPosition is tag 1, NextDelay tag 2, Level tag 3 and the reward list tag
	/// 4.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiTowerOfGodClear")]
	public class NotiTowerOfGodClear : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// A nested position that is not written when null and remains null after reading if
		/// absent.
		/// </summary>
		private PositionData _infoPosition = null;
		/// <summary>
		/// This is the backing field for NextDelay on tag 2, declared next to _infoPosition. It
		/// follows the same null-means-absent rule as the other optional scalars.
		/// </summary>
		private uint? _NextDelay;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"infoPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PositionData infoPosition
		{
			get { return _infoPosition; }
			set { _infoPosition = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"NextDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint NextDelay
		{
			get { return _NextDelay ?? default(uint); }
			set { _NextDelay = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool NextDelaySpecified
        {
			get => (this._NextDelay != null);
			set
            {
                if (value == (this._NextDelay == null))
                    this._NextDelay = value ? this.NextDelay : (uint?)null;
			}
		}
		private bool ShouldSerializeNextDelay() => NextDelaySpecified;
		private void ResetNextDelay() => NextDelaySpecified = false;

		/// <summary>
		/// This Level is tag 3 in this message but tag 1 in NotiTowerOfGodStart. The two messages
		/// are not interchangeable on the wire.
		/// </summary>
		private uint? _Level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint Level
		{
			get { return _Level ?? default(uint); }
			set { _Level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool LevelSpecified
        {
			get => (this._Level != null);
			set
            {
                if (value == (this._Level == null))
                    this._Level = value ? this.Level : (uint?)null;
			}
		}
		private bool ShouldSerializeLevel() => LevelSpecified;
		private void ResetLevel() => LevelSpecified = false;

		/// <summary>
		/// Get-only reward list on tag 4. It is empty rather than null when no rewards were sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.TowerOfGodRewardData> _listTowerOfGodRewardData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.TowerOfGodRewardData>();
		[global::ProtoBuf.ProtoMember(4, Name=@"listTowerOfGodRewardData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::goldenknightorigin_common.TowerOfGodRewardData> listTowerOfGodRewardData
		{
			get { return _listTowerOfGodRewardData; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion

	#region NotiTowerOfGodStart
	/// <summary>
	/// Starting notice that combines an optional Level on tag 1 with unit and enemy lists on tags 2
	/// and 3. All backing fields are declared at the top, apart from their properties.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"NotiTowerOfGodStart")]
	public class NotiTowerOfGodStart : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This is the backing field for Level on tag 1; while it is null, Level reads 0 and
		/// LevelSpecified is false.
		/// </summary>
		private uint? _Level;
		/// <summary>
		/// The readonly lists serve tags 2 and 3. Repeated decoding into the same instance appends
		/// rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> _listUnitData = new global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData>();
		private readonly global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> _listEnemyInfo = new global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint Level
		{
			get { return _Level ?? default(uint); }
			set { _Level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public bool LevelSpecified
        {
			get => (this._Level != null);
			set
            {
                if (value == (this._Level == null))
                    this._Level = value ? this.Level : (uint?)null;
			}
		}
		private bool ShouldSerializeLevel() => LevelSpecified;
		private void ResetLevel() => LevelSpecified = false;

		/// <summary>
		/// These lists match NotiRespawnMonster's in type but sit on tags 2 and 3 instead of 1 and
		/// 2, so the two payloads cannot be decoded as each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"listUnitData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> listUnitData
		{
			get { return _listUnitData; }
		}
		[global::ProtoBuf.ProtoMember(3, Name=@"listEnemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> listEnemyInfo
		{
			get { return _listEnemyInfo; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	#endregion
}
