using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A skill's projectile in flight: each frame it moves speed * deltaTime along its way and strikes
/// the first usable unit not of its team whose edge is within its radius, as the skill's hit
/// (reported to the game server when the player's main realtime unit fired it); then it is gone.
/// It is also gone once it has flown its distance.
/// </summary>
public class Projectile : MonoBehaviour
{
    SkillTablesLowData.AbilityInfo ability;
    SkillTablesLowData.ProjectTileInfo data;
    int damage;
    uint team;
    Vector3 way;
    Unit caster;
    bool normal;
    float flown;

    public void Setup(SkillTablesLowData.AbilityInfo ability, SkillTablesLowData.ProjectTileInfo data, int damage, uint team, Vector3 way, Unit caster, bool normal)
    {
        this.ability = ability;
        this.data = data;
        this.damage = damage;
        this.team = team;
        this.way = way.normalized;
        this.caster = caster;
        this.normal = normal;
    }

    void Update()
    {
        float step = data.speed * Time.deltaTime;
        transform.position = transform.position + way * step;
        flown += step;

        foreach (Unit unit in G_GameInfo.CharacterMgr.allUnitList.ToArray())
        {
            if (unit.TeamID == team || !unit.Usable || !MathHelper.IsInRange(unit.cachedTransform.position - transform.position, data.radius, 0f, unit.Radius))
                continue;
            Strike(unit);
            Destroy(gameObject);
            return;
        }
        if (flown >= data.distance)
            Destroy(gameObject);
    }

    void Strike(Unit target)
    {
        bool isCritical = false;
        int dealt = target.TakeDamage(caster, 1f, damage, eAttackType.Range, !normal, ref isCritical, 0f, ability.ignoreDef, false, ability.ignoreImmune == 1);
        MMO_Unit mmo = caster as MMO_Unit;
        if (mmo == null || !mmo.IsMain)
            return;
        SkillTablesLowData.ActionInfo action = LowDataMgr.GetSkillAction(ability.unitIdx, (int)ability.skillIdx);
        List<SkillAbility.SkillTargetData> hit = new List<SkillAbility.SkillTargetData>();
        hit.Add(new SkillAbility.SkillTargetData(target.Suid, dealt, ability.unitIdx, ability.skillIdx, (uint)ability.notiIdx, true, isCritical, (int)SkillType.Projecttile));
        Immortal<MClient>.instance.UseSkill(caster.Suid, (uint)(ability.radius + (action != null ? action.range : 0)), hit);
    }
}
