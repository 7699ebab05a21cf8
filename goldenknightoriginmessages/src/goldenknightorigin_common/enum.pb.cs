/*
 * Defines the integer codes that the game's messages share for stage kinds, unit kinds, network
 * error results, ability stats and unit states. Each enum and member carries protobuf-net
 * attributes, so a field of one of these types is written as the integer given in Value and read
 * back by that same integer. The Name strings repeat the C# identifiers. Changing a Value changes
 * what goes on the wire, so both ends of a connection must use the same numbers. Adding members
 * with new values leaves the existing ones unchanged.
 */
using scg = global::System.Collections.Generic;

namespace goldenknightorigin_common {
	/// <summary>
	/// Values run 0 to 5 without gaps. TOWN is 0, so default(eStageType) is TOWN.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"eStageType")]
	public enum eStageType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"TOWN", Value=0)]
		TOWN = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"COLOSSEUM", Value=1)]
		COLOSSEUM = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GUILD_TOWN", Value=2)]
		GUILD_TOWN = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"REWARDFIELD", Value=3)]
		REWARDFIELD = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"TOWER_OF_GOD", Value=4)]
		TOWER_OF_GOD = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GUILD_TOWER", Value=5)]
		GUILD_TOWER = 5
	}
	
	/// <summary>
	/// No member is 0, so default(eUnitType) is an unnamed value. A switch over this type needs a
	/// case for 0 alongside Unit, Npc and Boss.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"eUnitType")]
	public enum eUnitType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"Unit", Value=1)]
		Unit = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"Npc", Value=2)]
		Npc = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"Boss", Value=3)]
		Boss = 3
	}
	
	/// <summary>
	/// Error_None is 0, so a default-valued NetError reads as no error. The named failures are
	/// negative, and CantPlayTheGame sits far apart at 9999. Protobuf sign-extends a negative int32
	/// to 64 bits, so each negative code takes ten bytes as a varint.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"NetError")]
	public enum NetError
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"Error_None", Value=0)]
		Error_None = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"GameServerError", Value=-1)]
		GameServerError = -1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DBError", Value=-2)]
		DBError = -2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"RedisError", Value=-3)]
		RedisError = -3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ClientNotData", Value=-4)]
		ClientNotData = -4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ChangeDay", Value=-5)]
		ChangeDay = -5,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CantPlayTheGame", Value=9999)]
		CantPlayTheGame = 9999
	}
	
	/// <summary>
	/// Codes are sparse and are not declared in value order. For example, AtkRange 900 and AtkAngle
	/// 901 come before AllResist 205. Serialization uses only the value, so casting an unlisted int
	/// such as 119 gives an unnamed AbilityType rather than an error.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"AbilityType")]
	public enum AbilityType
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"Attack", Value=101)]
		Attack = 101,
			
		[global::ProtoBuf.ProtoEnum(Name=@"Defence", Value=102)]
		Defence = 102,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MaxHp", Value=103)]
		MaxHp = 103,
			
		[global::ProtoBuf.ProtoEnum(Name=@"AttackRate", Value=104)]
		AttackRate = 104,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DefenceRate", Value=105)]
		DefenceRate = 105,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MaxHpRate", Value=106)]
		MaxHpRate = 106,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CriticalChance", Value=107)]
		CriticalChance = 107,
			
		[global::ProtoBuf.ProtoEnum(Name=@"CriticalDamageRate", Value=108)]
		CriticalDamageRate = 108,
			
		[global::ProtoBuf.ProtoEnum(Name=@"AtkSpeedRate", Value=109)]
		AtkSpeedRate = 109,
			
		[global::ProtoBuf.ProtoEnum(Name=@"HpRegen", Value=110)]
		HpRegen = 110,
			
		[global::ProtoBuf.ProtoEnum(Name=@"IceAttack", Value=111)]
		IceAttack = 111,
			
		[global::ProtoBuf.ProtoEnum(Name=@"FireAttack", Value=112)]
		FireAttack = 112,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MetalAttack", Value=113)]
		MetalAttack = 113,
			
		[global::ProtoBuf.ProtoEnum(Name=@"PoisonAttack", Value=114)]
		PoisonAttack = 114,
			
		[global::ProtoBuf.ProtoEnum(Name=@"NatureAttack", Value=115)]
		NatureAttack = 115,
			
		[global::ProtoBuf.ProtoEnum(Name=@"HolyAttack", Value=116)]
		HolyAttack = 116,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DarkAttack", Value=117)]
		DarkAttack = 117,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MoveSpeed", Value=118)]
		MoveSpeed = 118,
			
		[global::ProtoBuf.ProtoEnum(Name=@"SkillCoolTime", Value=120)]
		SkillCoolTime = 120,
			
		[global::ProtoBuf.ProtoEnum(Name=@"AtkSpeed", Value=130)]
		AtkSpeed = 130,
			
		[global::ProtoBuf.ProtoEnum(Name=@"AtkRange", Value=900)]
		AtkRange = 900,
			
		[global::ProtoBuf.ProtoEnum(Name=@"AtkAngle", Value=901)]
		AtkAngle = 901,
			
		[global::ProtoBuf.ProtoEnum(Name=@"AllResist", Value=205)]
		AllResist = 205,
			
		/// <summary>
		/// The resist codes 251 to 258 and the success-rate codes 271 to 278 list the same eight
		/// effects in the same order. Each success-rate code is therefore its resist code plus 20,
		/// for example StunResist 255 and StunSuccessRate 275.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"KnockBackResist", Value=251)]
		KnockBackResist = 251,
			
		[global::ProtoBuf.ProtoEnum(Name=@"FreezeResist", Value=252)]
		FreezeResist = 252,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MetResist", Value=253)]
		MetResist = 253,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ConfusionResist", Value=254)]
		ConfusionResist = 254,
			
		[global::ProtoBuf.ProtoEnum(Name=@"StunResist", Value=255)]
		StunResist = 255,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DownResist", Value=256)]
		DownResist = 256,
			
		[global::ProtoBuf.ProtoEnum(Name=@"FlyResist", Value=257)]
		FlyResist = 257,
			
		[global::ProtoBuf.ProtoEnum(Name=@"StoneCurseResist", Value=258)]
		StoneCurseResist = 258,
			
		[global::ProtoBuf.ProtoEnum(Name=@"KnockBackSuccessRate", Value=271)]
		KnockBackSuccessRate = 271,
			
		[global::ProtoBuf.ProtoEnum(Name=@"FreezeSuccessRate", Value=272)]
		FreezeSuccessRate = 272,
			
		[global::ProtoBuf.ProtoEnum(Name=@"MetSuccessRate", Value=273)]
		MetSuccessRate = 273,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ConfusionSuccessRate", Value=274)]
		ConfusionSuccessRate = 274,
			
		[global::ProtoBuf.ProtoEnum(Name=@"StunSuccessRate", Value=275)]
		StunSuccessRate = 275,
			
		[global::ProtoBuf.ProtoEnum(Name=@"DownSuccessRate", Value=276)]
		DownSuccessRate = 276,
			
		[global::ProtoBuf.ProtoEnum(Name=@"FlySuccessRate", Value=277)]
		FlySuccessRate = 277,
			
		[global::ProtoBuf.ProtoEnum(Name=@"StoneCurseSuccessRate", Value=278)]
		StoneCurseSuccessRate = 278,
			
		[global::ProtoBuf.ProtoEnum(Name=@"HpRegenDelayRate", Value=300)]
		HpRegenDelayRate = 300,
			
		/// <summary>
		/// These two codes sit well above every other code in the enum, at 10001 and 10002.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"AttriButeAtk", Value=10001)]
		AttriButeAtk = 10001,
			
		[global::ProtoBuf.ProtoEnum(Name=@"AttriButeDcreAtk", Value=10002)]
		AttriButeDcreAtk = 10002
	}
	
	/// <summary>
	/// Values are not contiguous and are not declared in order: Idle 0, Move 3, MoveToNext 8,
	/// AttackReady 18, then Attack 4. Enum.GetValues returns members sorted by value, so Dash (6)
	/// is listed before Skill (7) even though Dash is declared last.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"eUnitState")]
	public enum eUnitState
	{
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Idle", Value=0)]
		UnitState_Idle = 0,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Move", Value=3)]
		UnitState_Move = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_MoveToNext", Value=8)]
		UnitState_MoveToNext = 8,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_AttackReady", Value=18)]
		UnitState_AttackReady = 18,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Attack", Value=4)]
		UnitState_Attack = 4,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Skill", Value=7)]
		UnitState_Skill = 7,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Stun", Value=10)]
		UnitState_Stun = 10,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Dying", Value=14)]
		UnitState_Dying = 14,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Dodge", Value=16)]
		UnitState_Dodge = 16,
			
		[global::ProtoBuf.ProtoEnum(Name=@"UnitState_Dash", Value=6)]
		UnitState_Dash = 6
	}
}
