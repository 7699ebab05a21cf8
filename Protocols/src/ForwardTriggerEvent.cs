using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on a collider of a skill's effect and hands on the units entering the trigger: each unit the
/// ability is for (the caster's team for team abilities, else the other teams), once, to
/// TriggerEnter_Unit. The engine sends OnTriggerEnter when a collider enters the trigger.
/// </summary>
public class ForwardTriggerEvent : MonoBehaviour
{
    public Action<Unit, ForwardTriggerEvent> TriggerEnter_Unit;
    Unit caster;
    SkillTablesLowData.AbilityInfo ability;
    readonly List<Unit> entered = new List<Unit>();

    public void Setup(Unit caster, SkillTablesLowData.AbilityInfo ability)
    {
        this.caster = caster;
        this.ability = ability;
        entered.Clear();
    }

    void OnTriggerEnter(Collider other)
    {
        Unit unit = null;
        for (Transform t = other.transform; t != null && unit == null; t = t.parent)
            unit = t.GetComponent<Unit>();
        if (unit == null || caster == null || entered.Contains(unit))
            return;
        bool forTeam = ability != null && (ability.applyTarget == 3 || ability.applyTarget == 4);
        if ((unit.TeamID == caster.TeamID) != forTeam)
            return;
        entered.Add(unit);
        if (TriggerEnter_Unit != null)
            TriggerEnter_Unit(unit, this);
    }
}
