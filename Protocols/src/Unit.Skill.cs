using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>What skills read and do on a unit: team, size, target, damage, heals, pushes and states.</summary>
public partial class Unit
{
    public uint TeamID;
    /// <summary>The unit's size on the ground, allowed for in skill ranges.</summary>
    public float Radius;
    /// <summary>Height of the head above the feet (where the HP slider sits).</summary>
    public float Height;
    public Animation Animation;
    public UnitModel Model;
    public SkillController SkillCtlr = new SkillController();

    /// <summary>The unit the unit is fighting.</summary>
    [SerializeField] Unit target;
    /// <summary>The control state (a BuffType: Stun …) the unit is in; 0: none.</summary>
    protected uint controlState;

    static readonly System.Random random = new System.Random();
    /// <summary>A critical hit deals this many times the damage, plus the attacker's CriticalDam buffs.</summary>
    const float CriticalDamage = 1.5f;

    /// <summary>Units are Npcs unless they are the player's own (Pc).</summary>
    public virtual UnitType UnitType { get { return UnitType.Npc; } }

    public bool IsDie { get { return CharInfo != null && CharInfo.Hp <= 0; } }

    /// <summary>On the field, with stats, and alive.</summary>
    public bool Usable { get { return this != null && gameObject.activeInHierarchy && CharInfo != null && !IsDie; } }

    /// <summary>The unit's buff holder, or null when the unit takes no buffs.</summary>
    public BuffCtrl GetBuffCtrl { get { return GetComponent<BuffCtrl>(); } }

    public Unit GetTarget()
    {
        return target;
    }

    protected virtual void Awake()
    {
        G_GameInfo.CharacterMgr.allUnitList.Add(this);
    }

    protected virtual void OnDestroy()
    {
        G_GameInfo.CharacterMgr.allUnitList.Remove(this);
    }

    /// <summary>
    /// A hit of damage * rate from attacker: see Damage. A hit with push power pushes the unit away from
    /// the attacker; a normal (not skill) hit on a unit with NormalDamReflect strikes the attacker back
    /// with the same damage (isReflect marks that return hit, which is not sent back again).
    /// Returns the damage dealt.
    /// </summary>
    public int TakeDamage(Unit attacker, float rate, float damage, eAttackType attackType, bool isSkill, ref bool isCritical, float pushPower, float ignoreDef, bool isReflect, bool ignoreImmune)
    {
        int dealt = Damage(attacker, damage * rate, isSkill, ignoreDef, ignoreImmune, true, ref isCritical);
        if (dealt > 0 && attacker != null)
        {
            if (pushPower > 0f && Usable)
                SetPush(pushPower, attacker.gameObject, 1f);
            if (!isSkill && !isReflect && CharInfo.Buffed(BuffType.NormalDamReflect) > 0f)
            {
                bool reflectCritical = false;
                attacker.TakeDamage(this, 1f, dealt, attackType, false, ref reflectCritical, 0f, 0f, true, false);
            }
        }
        return dealt;
    }

    /// <summary>Damage without a hit's reactions (no critical, push or reflection), as damage over time deals it.</summary>
    public int TakeDamage_NotAction(Unit attacker, float damage, eAttackType attackType, bool isSkill, float ignoreDef)
    {
        bool isCritical = false;
        return Damage(attacker, damage, isSkill, ignoreDef, false, false, ref isCritical);
    }

    /// <summary>
    /// Takes value less the unit's defence (at least 1) from Hp. No damage while the unit is immune
    /// (AllImmune, or AttackImmune / SkillImmune for normal / skill hits) unless the hit or the attacker
    /// ignores immunity. The defence counted drops by the hit's ignoreDef share plus the attacker's
    /// IgnoreDefPer, and to nothing while the attacker has IgnoreDef. The attacker's CriticalRate is the
    /// chance of a critical hit: CriticalDamage times the damage, plus its CriticalDam buffs.
    /// </summary>
    int Damage(Unit attacker, float value, bool isSkill, float ignoreDef, bool ignoreImmune, bool canCritical, ref bool isCritical)
    {
        if (!Usable)
            return 0;
        UnitCharInfo by = attacker != null ? attacker.CharInfo : null;
        if (!ignoreImmune && (by == null || by.Buffed(BuffType.IgnoreImmune) <= 0f) && IsImmune(isSkill))
            return 0;

        float def = CharInfo.Def;
        if (by != null)
            def = by.Buffed(BuffType.IgnoreDef) > 0f ? 0f : def * (1f - Mathf.Clamp01(ignoreDef + by.Buffed(BuffType.IgnoreDefPer)));
        float damage = value - def;
        if (canCritical && by != null && random.NextDouble() < by.Buffed(BuffType.CriticalRate))
        {
            isCritical = true;
            damage = damage * (CriticalDamage + by.Buffed(BuffType.CriticalDam)) + by.Buffed(BuffType.CriticalDam_value);
        }

        int dealt = Math.Max(1, (int)damage);
        CharInfo.Hp = Math.Max(0, CharInfo.Hp - dealt);
        HpChanged();
        return dealt;
    }

    bool IsImmune(bool isSkill)
    {
        return CharInfo.Buffed(BuffType.AllImmune) > 0f || CharInfo.Buffed(isSkill ? BuffType.SkillImmune : BuffType.AttackImmune) > 0f;
    }

    /// <summary>Heals the unit by value (from caster), up to its MaxHp.</summary>
    public void SetHp(Unit caster, float value)
    {
        if (CharInfo == null)
            return;
        CharInfo.Hp = Math.Min(CharInfo.MaxHp, CharInfo.Hp + (int)value);
        HpChanged();
    }

    void HpChanged()
    {
        Singleton<EventListner>.instance.TriggerEvent("HPSLIDER_UPDATE", this);
    }

    /// <summary>Moves the unit power * rate away from the object pushing it, along the ground.</summary>
    public void SetPush(float power, GameObject from, float rate)
    {
        if (from == null)
            return;
        Vector3 away = cachedTransform.position - from.transform.position;
        away.y = 0f;
        cachedTransform.position = cachedTransform.position + away.normalized * (power * rate);
    }

    /// <summary>
    /// Puts the unit in (apply) or out of the control state buffType. Entering fails while the unit is
    /// immune to skills, unless ignoreImmune. rate is the chance SetUnitStateSuccessPer rolled.
    /// </summary>
    public bool SetUnitState(bool apply, uint buffType, float rate, Unit caster, bool ignoreImmune)
    {
        if (!apply)
        {
            if (controlState == buffType)
                controlState = 0;
            return true;
        }
        if (!ignoreImmune && IsImmune(true))
            return false;
        controlState = buffType;
        return true;
    }

    /// <summary>Whether the control state would take: not while immune to skills (unless ignoreImmune), and then with chance rate (0 to 1).</summary>
    public bool SetUnitStateSuccessPer(bool apply, uint buffType, float rate, Unit caster, bool ignoreImmune)
    {
        if (!apply)
            return true;
        if (!ignoreImmune && IsImmune(true))
            return false;
        return rate >= 1f || random.NextDouble() < rate;
    }

    /// <summary>
    /// Spawns the effect view file Resources/Effect/effectName under parent (following it; in the world
    /// when null), at the place at (else where the parent, or this unit, is), scaled by scale;
    /// onSpawned gets its transform. Unless loop, it is gone after lifeTime seconds.
    /// </summary>
    public void SpawnEffect(string effectName, float lifeTime, Transform parent, Transform at, bool loop, Action<Transform> onSpawned, float scale)
    {
        GameObject template = Resources.Load("Effect/" + effectName) as GameObject;
        if (template == null)
        {
            Debug.LogWarning("No effect " + effectName);
            return;
        }
        GameObject effect = Object.Instantiate(template, parent);
        effect.transform.position = at != null ? at.position : parent != null ? parent.position : cachedTransform.position;
        effect.transform.localScale = effect.transform.localScale * scale;
        if (onSpawned != null)
            onSpawned(effect.transform);
        if (!loop && lifeTime > 0f && gameObject.activeInHierarchy)
            StartCoroutine(DestroyAfter(effect, lifeTime));
    }

    static IEnumerator DestroyAfter(GameObject go, float seconds)
    {
        yield return new WaitForSeconds(seconds);
        Object.Destroy(go);
    }

    /// <summary>
    /// Fires a projectile from the unit, at target when given, else along dir. It strikes the first unit
    /// not of team it reaches with damage (see Projectile).
    /// </summary>
    public void SpawnProjectile(SkillTablesLowData.AbilityInfo ability, SkillTablesLowData.ProjectTileInfo data, int damage, uint team, Vector3 dir, Unit caster, Unit target, bool normal)
    {
        if (data == null)
            return;
        GameObject go = new GameObject("Projectile");
        go.transform.position = cachedTransform.position;
        Vector3 aim = target != null ? target.cachedTransform.position - cachedTransform.position : dir;
        go.AddComponent<Projectile>().Setup(ability, data, damage, team, aim, caster, normal);
    }
}

/// <summary>A realtime unit: the server's data tells whether it is the player's main unit and its skill levels.</summary>
public partial class MMO_Unit
{
    public bool IsMain { get { return MainUnitData.MainType; } }

    /// <summary>The levels of the unit's skills (skill n at n - 1), from the server's "1,2,…".</summary>
    public uint[] SkillLevel
    {
        get
        {
            string text = MainUnitData.SkillLevel;
            if (string.IsNullOrEmpty(text))
                return null;
            return Array.ConvertAll(text.Split(','), s => uint.Parse(s.Trim()));
        }
    }

    /// <summary>Puts the unit in or out of a control state the server decided; nothing is rolled.</summary>
    public void SetUnitState(bool apply, uint buffType, Unit caster)
    {
        if (apply)
            controlState = buffType;
        else if (controlState == buffType)
            controlState = 0;
    }
}

/// <summary>
/// A unit's stats. The base values are set here (and by view files); Atk, Def, MaxHp and AtkSpeed
/// read them raised by the unit's buffs: the plain buff type as a rate, the _value type as a flat amount.
/// </summary>
[Serializable]
public partial class UnitCharInfo
{
    public int Level;
    public float AtkRange;
    /// <summary>The sum of each buff type's active values (flags count their buffs).</summary>
    public readonly Dictionary<BuffType, float> BuffValue = new Dictionary<BuffType, float>();

    [SerializeField] float baseAtk;
    [SerializeField] float baseDef;
    [SerializeField] int baseMaxHp;
    [SerializeField] float baseAtkSpeed = 1f;
    /// <summary>The unit's attack animation clips.</summary>
    [SerializeField] string[] attackAnims = new string[0];

    public float Atk
    {
        get { return baseAtk * (1f + Buffed(BuffType.Attack)) + Buffed(BuffType.Attack_value); }
        set { baseAtk = value; }
    }

    public float Def
    {
        get { return baseDef * (1f + Buffed(BuffType.Def)) + Buffed(BuffType.Def_value); }
        set { baseDef = value; }
    }

    public int MaxHp
    {
        get { return (int)Math.Round(baseMaxHp * (1f + Buffed(BuffType.MaxHp)) + Buffed(BuffType.MaxHp_value)); }
        set { baseMaxHp = value; }
    }

    /// <summary>Attacks a second, and the speed the attack animations play at.</summary>
    public float AtkSpeed
    {
        get { return baseAtkSpeed * (1f + Buffed(BuffType.AttackSpeed)); }
        set { baseAtkSpeed = value; }
    }

    public string[] GetAttackAnims()
    {
        return attackAnims;
    }

    /// <summary>The active value of a buff type; 0 when none.</summary>
    internal float Buffed(BuffType type)
    {
        float value;
        return BuffValue.TryGetValue(type, out value) ? value : 0f;
    }
}
