/// <summary>What an ability does (SkillTablesLowData.AbilityInfo.skillType).</summary>
public enum SkillType
{
    Attack = 1,
    Projecttile = 2,
    Buff = 3,
    Heal = 4,
    EffectSkill = 5,
}

/// <summary>How a hit was dealt.</summary>
public enum eAttackType
{
    Range = 1,
}

/// <summary>
/// What a buff changes (SkillTablesLowData.BuffInfo.buffType). The stat buffs are numbered as in
/// AbilityType: a plain name is a rate of the stat (0.2 is +20%), a _value name a flat amount.
/// </summary>
public enum BuffType
{
    Attack_value = 101,
    Def_value = 102,
    MaxHp_value = 103,
    Attack = 104,
    Def = 105,
    MaxHp = 106,
    /// <summary>Chance (0 to 1) added to land a critical hit.</summary>
    CriticalRate = 107,
    /// <summary>Added to the critical damage multiplier.</summary>
    CriticalDam = 108,
    AttackSpeed = 109,
    HpRezenRate = 110,
    WaterAttack = 111,
    FireAttack = 112,
    MetalAttack = 113,
    PoisonAttack = 114,
    NatureAttack = 115,
    HollyAttack = 116,
    DarkAttack = 117,
    /// <summary>Flat damage added to a critical hit.</summary>
    CriticalDam_value = 118,

    // Flags: while above 0 the unit takes no damage (of any kind, from normal attacks, from
    // skills), its hits go through immunity or ignore defence, or it sends normal damage back.
    AllImmune = 201,
    AttackImmune = 202,
    SkillImmune = 203,
    IgnoreImmune = 204,
    IgnoreDef = 205,
    /// <summary>Share (0 to 1) of the target's defence the unit's hits ignore.</summary>
    IgnoreDefPer = 206,
    NormalDamReflect = 207,
    Shield = 208,
    /// <summary>When attached, the buffed unit strikes the enemies within the ability's radius.</summary>
    Splash = 209,

    Heal = 301,
    HealDot = 302,
    BleedingDot = 303,
    BurnDot = 304,
    PoisoningDot = 305,
    IceDot = 306,

    // Control states.
    Freeze = 401,
    StoneCurse = 402,
    Stun = 403,
    Down = 404,
}
