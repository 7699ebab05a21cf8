using System.Collections.Generic;
using UnityEngine;

/// <summary>One buff on a unit: its row, the ability that called it, who cast it and its value.</summary>
public class Buff
{
    public readonly SkillTablesLowData.BuffInfo info;
    public SkillTablesLowData.AbilityInfo ability;
    internal Unit caster;
    internal float value;
    internal float remain;
    internal float untilTick;

    public Buff(SkillTablesLowData.BuffInfo info)
    {
        this.info = info;
    }

    /// <summary>Damage and heals over time strike again each second while they last.</summary>
    internal bool IsDot
    {
        get
        {
            switch ((BuffType)info.buffType)
            {
                case BuffType.HealDot:
                case BuffType.BleedingDot:
                case BuffType.BurnDot:
                case BuffType.PoisoningDot:
                case BuffType.IceDot:
                    return true;
            }
            return false;
        }
    }
}

/// <summary>
/// The buffs on a unit (a component beside its Unit). A buff's effect comes from SkillAbility:
/// MMO_BuffApplySkill on realtime units, BuffApplySkill on the others; it is taken back when the
/// buff's time is over. Buffs the player's main realtime unit casts on realtime units are reported
/// to the game server (UseBuff, and RemoveBuff when they end).
/// </summary>
public class BuffCtrl : MonoBehaviour
{
    const float DotInterval = 1f;
    readonly List<Buff> buffs = new List<Buff>();

    /// <summary>
    /// Works out the buff's value (SkillAbility.CalcAffectValue), checks that it takes
    /// (BuffApplySuccessCheck) and applies it to target, the unit this belongs to.
    /// </summary>
    public void AttachBuff(Unit caster, Unit target, Buff buff, SkillTablesLowData.AbilityInfo ability)
    {
        if (buff == null || target == null)
            return;
        buff.caster = caster;
        buff.ability = ability;
        buff.value = SkillAbility.CalcAffectValue(buff.info, caster, target);
        bool success = SkillAbility.BuffApplySuccessCheck(buff.info, caster, target, buff.value, ability != null && ability.ignoreImmune == 1);
        if (success)
            success = Apply(true, buff, target);
        if (Reported(buff, target))
            Immortal<MClient>.instance.UseBuff(caster.Suid, target.Suid, buff.info.Indx, buff.info.buffType, buff.value, success, ((BuffType)buff.info.buffType).ToString(), ability, buff.info.buffTime);
        if (!success)
            return;
        buff.remain = buff.info.buffTime;
        buff.untilTick = DotInterval;
        buffs.Add(buff);
    }

    static bool Apply(bool apply, Buff buff, Unit target)
    {
        if (target is MMO_Unit)
        {
            SkillAbility.MMO_BuffApplySkill(apply, buff.info, buff.caster, target, buff.value, buff);
            return true;
        }
        return SkillAbility.BuffApplySkill(apply, buff.info, buff.caster, target, buff.value, buff);
    }

    static bool Reported(Buff buff, Unit target)
    {
        MMO_Unit caster = buff.caster as MMO_Unit;
        return target is MMO_Unit && caster != null && caster.IsMain;
    }

    void Update()
    {
        Unit owner = GetComponent<Unit>();
        foreach (Buff buff in buffs.ToArray())
        {
            buff.remain -= Time.deltaTime;
            if (buff.remain <= 0f)
            {
                buffs.Remove(buff);
                Apply(false, buff, owner);
                if (Reported(buff, owner))
                    Immortal<MClient>.instance.RemoveBuff(owner.Suid, buff.info.Indx, buff.info.buffType, owner as MMO_Unit);
                continue;
            }
            if (buff.IsDot)
            {
                buff.untilTick -= Time.deltaTime;
                if (buff.untilTick <= 0f)
                {
                    buff.untilTick += DotInterval;
                    Apply(true, buff, owner);
                }
            }
        }
    }
}
