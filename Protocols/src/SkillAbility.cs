/*
 * Turns skill and buff table rows into in-game effects: it scales table factors by caster or
 * target stats, picks and sorts targets around a caster, and applies damage, projectiles, buffs,
 * heals and spawned effect hitboxes. ActiveSkill chooses the targets and hands them to ApplySkill.
 * ApplySkill computes each target's value with CalcAffectValue and gathers the main MMO unit's
 * results into one MClient.UseSkill report. Effect skills defer their damage to SetTriggerEvent,
 * which hooks the spawned colliders so that each later trigger hit deals damage and sends its own
 * report. BuffApplySkill and MMO_BuffApplySkill apply or reverse a buff on the target's
 * CharInfo.BuffValue, and BuffApplySuccessCheck rolls whether a crowd-control buff lands.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// 스킬 효과 계산 및 적용
public class SkillAbility
{
    public static bool SkillDebugMode = true;

    /// <summary>
    /// One target's outcome as it is sent to MClient.UseSkill: the target's Suid, the dealt damage
    /// or healed amount, the skill identifiers, and whether it hit and crit.
    /// </summary>
    public class SkillTargetData
    {
        public uint Suid;
        public float SkillValue;
        public uint UnitId;
        public uint SkillId;
        public uint NotiId;
        public bool IsSuccess;
        public bool IsCri;
        /// <summary>
        /// Holds the cast SkillType value. The full constructor uses 1 when none is given, and
        /// SetTriggerEvent always passes 1.
        /// </summary>
        public int SkillType;

        public SkillTargetData()
        {
        }

        /// <summary>
        /// Copies each argument into the field of the same name. IsCri defaults to false and
        /// SkillType to 1.
        /// </summary>
        public SkillTargetData(uint _Suid, float _SkillValue, uint _UnitId, uint _SkillId, uint _NotiId, bool _IsSuccess, bool _IsCri = false, int _SkillType = 1)
        {
            Suid = _Suid;
            SkillValue = _SkillValue;
            UnitId = _UnitId;
            SkillId = _SkillId;
            NotiId = _NotiId;
            IsSuccess = _IsSuccess;
            IsCri = _IsCri;
            this.SkillType = _SkillType;
        }
    }

    /// <summary>
    /// Pairs a candidate unit with its distance from the caster so that ActiveSkill can sort
    /// candidates nearest first.
    /// </summary>
    public struct SelectUnitData
    {
        public float magnitude;
        public Unit Owner;
    }

    /// <summary>
    /// Ability values always go through the baseFactor scaling below, with no per-type shortcut.
    /// </summary>
    public static float CalcAffectValue(SkillTablesLowData.AbilityInfo _ability, Unit _Caster, Unit _Target)
    {
        return CalcAffectValue(_ability.baseFactor, _ability.factorRate, _Caster, _Target);
    }

    public static float CalcAffectValue(SkillTablesLowData.BuffInfo _buff, Unit _Caster, Unit _Target)
    {
        if (SimulationGameInfo.SimulationGameCheck)
        {
            Debug.Log(string.Format("BuffCalcAffectValue  BuffIdx[{0}], baseFactor[{1}], factorRate[{2}]", _buff.Indx, _buff.baseFactor, _buff.factorRate));
        }

        // These stat and element buff types use factorRate as it stands, with no stat scaling. An
        // Attack buff with factorRate 0.2 yields 0.2 whatever its baseFactor is. BuffApplySkill
        // then adds that raw rate to BuffValue.
        switch ((BuffType)_buff.buffType)
        {
            case BuffType.NatureAttack:
            case BuffType.PoisonAttack:
            case BuffType.WaterAttack:
            case BuffType.MetalAttack:
            case BuffType.FireAttack:
            case BuffType.HollyAttack:
            case BuffType.DarkAttack:
            case BuffType.IgnoreDefPer:
            case BuffType.Attack:
            case BuffType.Def:
            case BuffType.MaxHp:
            case BuffType.CriticalRate:
            case BuffType.CriticalDam:
            case BuffType.AttackSpeed:
                return _buff.factorRate;
            default:
                // Every other buff type, such as heals or damage over time, is scaled by a stat.
                // For example, baseFactor 3 with factorRate 0.1 and a caster MaxHp of 5000 yields
                // 500.
                return CalcAffectValue(_buff.baseFactor, _buff.factorRate, _Caster, _Target);
        }
    }

    /// <summary>
    /// baseFactor picks the stat that factorRate multiplies. 1 to 4 read the caster's Atk, Def,
    /// MaxHp or Hp, and 21 to 24 read the same stats of the target. 0 and any unlisted value keep
    /// factorRate unchanged. For example, 21 with a target Atk of 800 and factorRate 1.5 gives
    /// 1200.
    /// </summary>
    private static float CalcAffectValue(byte baseFactor, float factorRate, Unit _Caster, Unit _Target)
    {
        float value = factorRate;
        switch (baseFactor)
        {
            case 0:
                value = factorRate;
                break;
            case 1:
                value = _Caster.CharInfo.Atk * factorRate;
                break;
            case 2:
                value = _Caster.CharInfo.Def * factorRate;
                break;
            case 3:
                value = _Caster.CharInfo.MaxHp * factorRate;
                break;
            case 4:
                value = _Caster.CharInfo.Hp * factorRate;
                break;
            case 21:
                value = _Target.CharInfo.Atk * factorRate;
                break;
            case 22:
                value = _Target.CharInfo.Def * factorRate;
                break;
            case 23:
                value = _Target.CharInfo.MaxHp * factorRate;
                break;
            case 24:
                value = _Target.CharInfo.Hp * factorRate;
                break;
        }

        if (SimulationGameInfo.SimulationGameCheck)
        {
            Debug.Log("CalcAffectValue " + baseFactor + " , " + value);
        }

        return value;
    }

    /// <summary>
    /// Builds candidate lists from CharacterMgr.allUnitList. ApplyTarget 1 gives enemies, 3 and 4
    /// give the caster's team, and any other value returns null.
    /// </summary>
    public static List<Unit> GetTargetList(byte ApplyTarget, Unit _Caster)
    {
        if (ApplyTarget == 1)
        {
            List<Unit> enemyList = new List<Unit>();
            // The caster's current target is put first and is added with only a null check. It is
            // then skipped in the loop so that it is not added twice.
            Unit mainTarget = _Caster.GetTarget();
            if (mainTarget != null)
            {
                enemyList.Add(mainTarget);
            }

            for (int i = 0; i < G_GameInfo.CharacterMgr.allUnitList.Count; i++)
            {
                Unit unit = G_GameInfo.CharacterMgr.allUnitList[i];
                // Other enemies must be on a different team and Usable.
                if (unit.TeamID != _Caster.TeamID && unit != null && unit != mainTarget && unit.Usable)
                {
                    enemyList.Add(unit);
                }
            }
            return enemyList;
        }

        // Teammates are any Usable units that share the caster's TeamID. The caster itself is
        // included when it is in allUnitList.
        if (ApplyTarget == 3 || ApplyTarget == 4)
        {
            List<Unit> teamList = new List<Unit>();
            for (int i = 0; i < G_GameInfo.CharacterMgr.allUnitList.Count; i++)
            {
                Unit unit = G_GameInfo.CharacterMgr.allUnitList[i];
                if (unit.TeamID != _Caster.TeamID)
                {
                    continue;
                }

                if (unit != null && unit.Usable)
                {
                    teamList.Add(unit);
                }
            }
            return teamList;
        }

        return null;
    }

    /// <summary>
    /// Picks the targets for one ability use and passes them to ApplySkill. applyTarget 0 hits only
    /// the caster, 2 passes a single null target, and all other values search around the caster.
    /// </summary>
    public static void ActiveSkill(SkillTablesLowData.AbilityInfo _ability, Unit _Caster, bool normal = false)
    {
        if (_ability.applyTarget == 0)
        {
            // An unusable caster gets nothing from a self-targeted ability; no call is made.
            if (_Caster.Usable)
            {
                ApplySkill((SkillType)_ability.skillType, _ability, _Caster, new List<Unit>() { _Caster }, normal);
            }
        }
        else if (_ability.applyTarget == 2)
        {
            // The list holds one null entry. The Attack, Buff, Heal and EffectSkill branches skip
            // null targets, while the Projecttile branch still spawns a projectile and passes null
            // as its target.
            ApplySkill((SkillType)_ability.skillType, _ability, _Caster, new List<Unit>() { null }, normal);
        }
        else
        {
            // Search range is the ability radius plus the caster's attack range for normal
            // attacks, or plus the skill action's range for skills. The sum is truncated to
            // ushort.
            ushort range = 0;
            if (normal)
            {
                range = (ushort)(_ability.radius + _Caster.CharInfo.AtkRange);
            }
            else
            {
                range = (ushort)(_ability.radius + LowDataMgr.GetSkillAction(_ability.unitIdx, (int)_ability.skillIdx).range);
            }

            // Projectiles search three times the range. For example, radius 2 plus action range 3
            // gives 5, and 5 + 10 gives 15.
            if ((SkillType)_ability.skillType == SkillType.Projecttile)
            {
                range += (ushort)(range * 2f);
            }

            List<SelectUnitData> selectList = new List<SelectUnitData>();
            List<Unit> targetList = GetTargetList(_ability.applyTarget, _Caster);
            for (int i = 0; i < targetList.Count; i++)
            {
                // The cone test runs only when angle is in 1..360. An angle of 0 or above 360
                // keeps every direction.
                if (_ability.angle > 0 && _ability.angle <= 360)
                {
                    if (!MathHelper.InAngle(_Caster.cachedTransform.forward.normalized, _Caster.cachedTransform.position, targetList[i].cachedTransform.position, _ability.angle))
                    {
                        continue;
                    }
                }

                // For MMO casters, the distance check uses 1.2 times the range and ignores both
                // units' radii. Other casters pass the exact range together with both radii. With
                // a radius of 0, no distance filter runs at all.
                if (_Caster is MMO_Unit)
                {
                    if (_ability.radius > 0 && !MathHelper.IsInRange(targetList[i].cachedTransform.position - _Caster.cachedTransform.position, range * 1.2f, 0f, 0f))
                    {
                        continue;
                    }
                }
                else if (_ability.radius > 0 && !MathHelper.IsInRange(targetList[i].cachedTransform.position - _Caster.cachedTransform.position, (float)range, _Caster.Radius, targetList[i].Radius))
                {
                    continue;
                }

                SelectUnitData data = new SelectUnitData();
                // Distance is measured centre to centre and is used only for sorting.
                data.magnitude = (targetList[i].cachedTransform.position - _Caster.cachedTransform.position).magnitude;
                data.Owner = targetList[i];
                selectList.Add(data);
            }

            int targetCount;
            // A targetCount of 0 means the limit is 100 targets.
            if (_ability.targetCount == 0)
            {
                targetCount = 100;
            }
            else
            {
                targetCount = _ability.targetCount;
            }

            int remainCount = targetCount;
            // For effect skills the cap comes from eCount instead, and targetCount is ignored.
            if ((SkillType)_ability.skillType == SkillType.EffectSkill)
            {
                remainCount = _ability.eCount;
            }

            // 가까운 순으로 정렬
            selectList.Sort((tmp1, tmp2) => tmp1.magnitude.CompareTo(tmp2.magnitude));

            List<Unit> finalTargets = new List<Unit>();
            // The count drops only after a unit is added, so the nearest candidate always gets
            // through. A cap of 3 takes the three nearest units, and a cap of 0 or less still
            // takes one.
            for (int i = 0; i < selectList.Count; i++)
            {
                finalTargets.Add(selectList[i].Owner);
                remainCount--;
                if (remainCount <= 0)
                {
                    break;
                }
            }

            ApplySkill((SkillType)_ability.skillType, _ability, _Caster, finalTargets, normal);
        }
    }

    /// <summary>
    /// Handles each target by skillType. Effects are applied locally, and the results that an MMO
    /// main caster must report are collected into targetDatas, which are sent in a single UseSkill
    /// call after the loop.
    /// </summary>
    public static void ApplySkill(SkillType skillType, SkillTablesLowData.AbilityInfo _ability, Unit _Caster, List<Unit> _Targets, bool normal = false)
    {
        List<SkillTargetData> targetDatas = new List<SkillTargetData>();
        for (int c = 0; c < _Targets.Count; c++)
        {
            // The value is computed for every target, null ones included, before the branch
            // decides whether to use it.
            float affectValue = CalcAffectValue(_ability, _Caster, _Targets[c]);
            switch (skillType)
            {
                case SkillType.Attack:
                    // MMO units that are not the main unit deal no local damage here. Non-MMO
                    // casters and the main MMO unit do.
                    if (_Caster is MMO_Unit && !(_Caster as MMO_Unit).IsMain)
                    {
                        break;
                    }

                    if (_Targets[c] != null)
                    {
                        bool isCritical = false;
                        SkillTablesLowData.ActionInfo action = LowDataMgr.GetSkillAction(_ability.unitIdx, (int)_ability.skillIdx);
                        // The skill flag is the inverse of normal. Push power comes from the skill
                        // action, or 0 when the action is missing, and ignoreImmune is true only
                        // when the table value is 1.
                        int damage = _Targets[c].TakeDamage(_Caster, 1f, affectValue, eAttackType.Range, !normal, ref isCritical, action != null ? action.pushpower : 0f, _ability.ignoreDef, false, _ability.ignoreImmune == 1);
                        if (_Caster is MMO_Unit && (_Caster as MMO_Unit).IsMain)
                        {
                            // Only the main MMO caster records the dealt damage for the server
                            // report.
                            targetDatas.Add(new SkillTargetData(_Targets[c].Suid, (float)damage, _ability.unitIdx, _ability.skillIdx, (uint)_ability.notiIdx, true, isCritical, (int)skillType));
                        }
                    }
                    break;

                case SkillType.Projecttile:
                    // MMO casters spawn the projectile only when MainUnitDisCheck allows it. Other
                    // casters always spawn it. The damage value is truncated to int.
                    if (_Caster is MMO_Unit)
                    {
                        if (Immortal<NetData>.instance.MainUnitDisCheck(_Caster))
                        {
                            _Caster.SpawnProjectile(_ability, LowDataMgr.GetSkillProjectTileData(_ability.callAbilityIdx), (int)affectValue, _Caster.TeamID, _Caster.cachedTransform.forward, _Caster, _Targets[c], normal);
                        }
                    }
                    else
                    {
                        _Caster.SpawnProjectile(_ability, LowDataMgr.GetSkillProjectTileData(_ability.callAbilityIdx), (int)affectValue, _Caster.TeamID, _Caster.cachedTransform.forward, _Caster, _Targets[c], normal);
                    }
                    break;

                case SkillType.Buff:
                    // Buffs are skipped entirely when GameMode is 0.
                    if (G_GameInfo.GameMode == 0)
                    {
                        break;
                    }

                    if (_Caster is MMO_Unit && !(_Caster as MMO_Unit).IsMain)
                    {
                        break;
                    }

                    if (_Targets[c] != null && _Targets[c].GetBuffCtrl != null)
                    {
                        if (_Targets[c] is MMO_Unit)
                        {
                            MMO_Unit mmoTarget = _Targets[c] as MMO_Unit;
                            // An MMO target is buffed only if it is the main unit or its
                            // MainUnitData.ActiveType is set. The buff level comes from the
                            // target's own SkillLevel.
                            if (mmoTarget.MainUnitData.ActiveType || mmoTarget.IsMain)
                            {
                                _Targets[c].GetBuffCtrl.AttachBuff(_Caster, _Targets[c], _Caster.SkillCtlr._SkillGroupInfo.GetBuff(_ability.callBuffIdx, _ability.unitIdx, _ability.skillIdx, mmoTarget.SkillLevel), _ability);
                            }
                        }
                        else
                        {
                            // For non-MMO targets, the buff level data comes from the caster's
                            // syncData when the caster is a Unit-type Pc, and is null otherwise.
                            _Targets[c].GetBuffCtrl.AttachBuff(_Caster, _Targets[c], _Caster.SkillCtlr._SkillGroupInfo.GetBuff(_ability.callBuffIdx, _ability.unitIdx, _ability.skillIdx, _Caster.UnitType == UnitType.Unit ? (_Caster as Pc).syncData.SkillLvDatas : null), _ability);
                        }

                        // 자신에게 건 버프일 경우 주변 적을 밀어냄
                        if (_Targets[c] == _Caster && !(_Caster is MMO_Unit))
                        {
                            List<Unit> enemyList = GetTargetList(1, _Caster);
                            SkillTablesLowData.ActionInfo action = LowDataMgr.GetSkillAction(_ability.unitIdx, (int)_ability.skillIdx);
                            if (action == null)
                            {
                                // Without an action row there is no range or push power. This
                                // break leaves the switch, so this target gets no push and the
                                // next target is processed.
                                break;
                            }

                            // Push range is the ability radius plus the action range, truncated to
                            // ushort, and tested with both units' radii.
                            float pushRange = (ushort)(_ability.radius + action.range);
                            for (int i = 0; i < enemyList.Count; i++)
                            {
                                // Dead enemies and UnitType.Unit enemies are not pushed.
                                if (enemyList[i] == null || enemyList[i].IsDie || enemyList[i].UnitType == UnitType.Unit)
                                {
                                    continue;
                                }

                                if (!MathHelper.IsInRange(enemyList[i].cachedTransform.position - _Caster.cachedTransform.position, pushRange, _Caster.Radius, enemyList[i].Radius))
                                {
                                    continue;
                                }

                                enemyList[i].SetPush(action.pushpower, _Caster.gameObject, 1f);
                            }
                        }
                    }
                    break;

                case SkillType.Heal:
                    // No HP is changed here. Heal only records the amount for the main MMO
                    // caster's server report, so for non-MMO casters this branch does nothing.
                    if (_Caster is MMO_Unit && !(_Caster as MMO_Unit).IsMain)
                    {
                        break;
                    }

                    if (affectValue > 0f && _Targets[c] != null && _Caster is MMO_Unit && (_Caster as MMO_Unit).IsMain)
                    {
                        targetDatas.Add(new SkillTargetData(_Targets[c].Suid, affectValue, _ability.unitIdx, _ability.skillIdx, (uint)_ability.notiIdx, true, false, (int)skillType));
                    }
                    break;

                case SkillType.EffectSkill:
                    // The string "0" in targetEffect means the ability has no effect to spawn.
                    if (_Targets[c] != null && _ability.targetEffect != "0")
                    {
                        if (SimulationGameInfo.SimulationGameCheck)
                        {
                            UnitSimulation.UseSkillNames.Add(_ability.targetEffect);
                        }

                        // MMO targets that fail MainUnitDisCheck get no effect.
                        if (_Targets[c] is MMO_Unit && !Immortal<NetData>.instance.MainUnitDisCheck(_Targets[c]))
                        {
                            break;
                        }

                        // Damage is not dealt directly. The spawned effect's colliders become
                        // trigger hitboxes through SetTriggerEvent, and the last argument scales
                        // the effect by the caster model's x scale.
                        _Targets[c].SpawnEffect(_ability.targetEffect, 1f, _Targets[c].cachedTransform, null, false, (Transform skillCastingEff) =>
                        {
                            // The callback may run after the caster is gone, so it returns early
                            // if the effect, the caster or the caster's transform is null.
                            if (skillCastingEff == null || _Caster == null || _Caster.cachedTransform == null)
                            {
                                return;
                            }

                            if (_ability.targetSound > 0u)
                            {
                                SoundHelper.PlaySfxSound(_ability.targetSound, 1.5f, false, null);
                            }

                            // The effect takes the caster's local rotation so that its hitboxes
                            // face the same way as the caster.
                            skillCastingEff.localRotation = _Caster.cachedTransform.localRotation;

                            // Passing true includes colliders on inactive children, so hitboxes
                            // that switch on later are armed too.
                            Collider[] colliders = skillCastingEff.GetComponentsInChildren<Collider>(true);
                            if (colliders != null)
                            {
                                for (int i = 0; i < colliders.Length; i++)
                                {
                                    SetTriggerEvent(colliders[i], _Caster, affectValue, _ability);
                                }
                            }

                            NcDuplicator duplicator = skillCastingEff.GetComponentInChildren<NcDuplicator>();
                            if (duplicator != null)
                            {
                                // Copies that the NcDuplicator makes later get the same trigger
                                // handling through its callback, using the same caster, value and
                                // ability.
                                duplicator._CallBack = (Transform trn) =>
                                {
                                    Collider[] dupColliders = trn.gameObject.GetComponentsInChildren<Collider>(true);
                                    if (dupColliders != null)
                                    {
                                        for (int i = 0; i < dupColliders.Length; i++)
                                        {
                                            SetTriggerEvent(dupColliders[i], _Caster, affectValue, _ability);
                                        }
                                    }
                                };
                            }
                        }, _Caster.Model.Main.transform.localScale.x);
                    }
                    break;
            }
        }

        // Sent only when something was recorded, which happens only for a main MMO caster dealing
        // damage or healing. The range sent is the ability radius plus the action range, or plus 0
        // when the action is missing.
        if (targetDatas.Count > 0)
        {
            SkillTablesLowData.ActionInfo action = LowDataMgr.GetSkillAction(_ability.unitIdx, (int)_ability.skillIdx);
            int actionRange = action != null ? action.range : 0;
            Immortal<MClient>.instance.UseSkill(_Caster.Suid, (uint)(_ability.radius + actionRange), targetDatas);
        }
    }

    /// <summary>
    /// Makes existCol a trigger hitbox whose enter event deals affectValue damage and may attach
    /// the ability's buff. affectValue is the value captured when the effect spawned, not
    /// recomputed on hit.
    /// </summary>
    private static void SetTriggerEvent(Collider existCol, Unit _Caster, float affectValue, SkillTablesLowData.AbilityInfo _ability)
    {
        // Any earlier ForwardTriggerEvent is destroyed before a new one is added, so a reused
        // collider does not keep the handler of a previous cast.
        ForwardTriggerEvent prevEvent = existCol.gameObject.GetComponent<ForwardTriggerEvent>();
        if (prevEvent != null)
        {
            UnityEngine.Object.Destroy(prevEvent);
        }

        existCol.isTrigger = false;
        // The collider is set to false and then to true, which leaves it as a trigger for Unity
        // trigger events.
        existCol.isTrigger = true;

        ForwardTriggerEvent triggerEvent = existCol.gameObject.AddComponent<ForwardTriggerEvent>();
        triggerEvent.Setup(_Caster, _ability);
        triggerEvent.TriggerEnter_Unit = (Unit target, ForwardTriggerEvent forwardTriggerEvent) =>
        {
            if (target == null)
            {
                return;
            }

            List<SkillTargetData> targetDatas = new List<SkillTargetData>();
            bool isCritical = false;
            // Trigger hits use no push power and no ignoreDef value, and always count as skill
            // damage.
            int damage = target.TakeDamage(_Caster, 1f, affectValue, eAttackType.Range, true, ref isCritical, 0f, 0f, false, _ability.ignoreImmune == 1);
            if (_Caster is MMO_Unit && (_Caster as MMO_Unit).IsMain)
            {
                targetDatas.Add(new SkillTargetData(target.Suid, (float)damage, _ability.unitIdx, _ability.skillIdx, (uint)_ability.notiIdx, true, isCritical, 1));
            }

            // A buff is attached only when callBuffIdx is nonzero. For MMO casters the level is
            // the caster's SkillLevel, unlike ApplySkill, which uses the target's.
            if (_ability.callBuffIdx != 0u && target.GetBuffCtrl != null)
            {
                if (_Caster is MMO_Unit)
                {
                    target.GetBuffCtrl.AttachBuff(_Caster, target, _Caster.SkillCtlr._SkillGroupInfo.GetBuff(_ability.callBuffIdx, _ability.unitIdx, _ability.skillIdx, (_Caster as MMO_Unit).SkillLevel), _ability);
                }
                else
                {
                    target.GetBuffCtrl.AttachBuff(_Caster, target, _Caster.SkillCtlr._SkillGroupInfo.GetBuff(_ability.callBuffIdx, _ability.unitIdx, _ability.skillIdx, _Caster.UnitType == UnitType.Unit ? (_Caster as Pc).syncData.SkillLvDatas : null), _ability);
                }
            }

            // Each hit sends its own UseSkill report instead of being gathered with others.
            if (targetDatas.Count > 0)
            {
                SkillTablesLowData.ActionInfo action = LowDataMgr.GetSkillAction(_ability.unitIdx, (int)_ability.skillIdx);
                int actionRange = action != null ? action.range : 0;
                Immortal<MClient>.instance.UseSkill(_Caster.Suid, (uint)(_ability.radius + actionRange), targetDatas);
            }
        };
    }

    /// <summary>
    /// Applies (Apply true) or reverses (Apply false) one buff tick or effect on a non-MMO target.
    /// It returns false for a null or unusable target and when a crowd-control state fails to
    /// apply, and true otherwise.
    /// </summary>
    public static bool BuffApplySkill(bool Apply, SkillTablesLowData.BuffInfo _info, Unit _Caster, Unit _Target, float _affectValue, Buff _buff)
    {
        if (_Target == null || !_Target.Usable)
        {
            return false;
        }

        BuffType buffType = (BuffType)_info.buffType;
        // Missing keys are created at 0 so that the += and -= below never hit a missing entry.
        if (!_Target.CharInfo.BuffValue.ContainsKey(buffType))
        {
            _Target.CharInfo.BuffValue.Add(buffType, 0f);
        }

        switch (buffType)
        {
            case BuffType.Attack:
            case BuffType.Def:
            case BuffType.CriticalRate:
            case BuffType.CriticalDam:
            case BuffType.AttackSpeed:
            case BuffType.HpRezenRate:
            case BuffType.NatureAttack:
            case BuffType.PoisonAttack:
            case BuffType.WaterAttack:
            case BuffType.MetalAttack:
            case BuffType.FireAttack:
            case BuffType.HollyAttack:
            case BuffType.DarkAttack:
            case BuffType.IgnoreDefPer:
                // Stat buffs are additive. Removal subtracts the value passed in, so the caller
                // must pass the same _affectValue it applied, or the total will drift.
                if (Apply)
                {
                    _Target.CharInfo.BuffValue[buffType] += _affectValue;
                }
                else
                {
                    _Target.CharInfo.BuffValue[buffType] -= _affectValue;
                }

                // For AttackSpeed buffs the attack animation speed is reset from the updated AtkSpeed,
                // on both apply and removal.
                if (buffType == BuffType.AttackSpeed)
                {
                    AnimationUtil.SetAnimationSpeed(_Target.Animation, _Target.CharInfo.AtkSpeed, _Target.CharInfo.GetAttackAnims());
                }
                break;

            // Shield changes nothing in this method.
            case BuffType.Shield:
                break;

            case BuffType.MaxHp:
                {
                    // MaxHp is read before and after the BuffValue change, and the difference is
                    // how far the buff moved it.
                    int prevMaxHp = _Target.CharInfo.MaxHp;
                    if (Apply)
                    {
                        _Target.CharInfo.BuffValue[buffType] += _affectValue;
                    }
                    else
                    {
                        _Target.CharInfo.BuffValue[buffType] -= _affectValue;
                    }

                    // A gain raises Hp by the same amount, and a loss only clamps Hp down to the
                    // new MaxHp. For example, MaxHp 1000 and Hp 600 become 1200 and 800. Removing
                    // the buff gives MaxHp 1000 and leaves Hp at 800.
                    int diff = _Target.CharInfo.MaxHp - prevMaxHp;
                    if (diff > 0)
                    {
                        _Target.CharInfo.Hp += diff;
                    }
                    else if (_Target.CharInfo.Hp > _Target.CharInfo.MaxHp)
                    {
                        _Target.CharInfo.Hp = _Target.CharInfo.MaxHp;
                    }
                }
                break;

            case BuffType.AllImmune:
            case BuffType.AttackImmune:
            case BuffType.SkillImmune:
            case BuffType.IgnoreDef:
            case BuffType.IgnoreImmune:
            case BuffType.NormalDamReflect:
                // These flags are counters. Two applies need two removals to bring the value back
                // to 0.
                _Target.CharInfo.BuffValue[buffType] += (Apply ? 1 : -1);
                break;

            case BuffType.Heal:
            case BuffType.HealDot:
                // Heals are skipped on inactive objects and without a caster, and they act only on
                // apply; removal restores nothing.
                if (!_Target.gameObject.activeSelf)
                {
                    break;
                }

                if (_Caster == null)
                {
                    break;
                }

                if (Apply)
                {
                    _Target.SetHp(_Caster, _affectValue);
                }
                break;

            case BuffType.BleedingDot:
            case BuffType.BurnDot:
            case BuffType.PoisoningDot:
            case BuffType.IceDot:
                if (!_Target.gameObject.activeSelf)
                {
                    break;
                }

                if (_Caster == null)
                {
                    break;
                }

                if (Apply)
                {
                    // Each apply deals one tick of damage with no hit reaction.
                    _Target.TakeDamage_NotAction(_Caster, _affectValue, eAttackType.Range, true, 0f);
                }
                break;

            case BuffType.Freeze:
            case BuffType.StoneCurse:
            case BuffType.Stun:
            case BuffType.Down:
                {
                    if (!_Target.gameObject.activeSelf)
                    {
                        break;
                    }

                    if (_Caster == null)
                    {
                        break;
                    }

                    // ignoreImmune comes from the ability that created the buff, and a buff with
                    // no ability counts as false.
                    bool ignoreImmune = _buff.ability != null && _buff.ability.ignoreImmune == 1;
                    bool success = _Target.SetUnitState(Apply, _info.buffType, _info.factorRate, _Caster, ignoreImmune);
                    // Only a failed apply is reported. A failed removal still returns true.
                    if (Apply && !success)
                    {
                        return false;
                    }
                }
                break;

            case BuffType.Splash:
                if (!_Target.gameObject.activeSelf)
                {
                    break;
                }

                // Splash damages enemies of the buffed unit that lie within the ability radius of
                // it, measured centre to centre. The buffed unit, not the caster, is passed as the
                // attacker.
                if (Apply && _buff.ability != null)
                {
                    List<Unit> enemyList = GetTargetList(1, _Target);
                    for (int i = 0; i < enemyList.Count; i++)
                    {
                        if (enemyList[i] == null || enemyList[i].IsDie)
                        {
                            continue;
                        }

                        Vector3 targetPos = _Target.cachedTransform.position;
                        Vector3 enemyPos = enemyList[i].cachedTransform.position;
                        if ((enemyPos - targetPos).magnitude <= _buff.ability.radius)
                        {
                            bool isCritical = false;
                            enemyList[i].TakeDamage(_Target, 1f, _affectValue, eAttackType.Range, true, ref isCritical, 0f, 0f, false, false);
                        }
                    }
                }
                break;
        }

        return true;
    }

    /// <summary>
    /// MMO version of BuffApplySkill. It returns nothing, performs no activeSelf checks, and also
    /// reports heals and splash damage to the server.
    /// </summary>
    public static void MMO_BuffApplySkill(bool Apply, SkillTablesLowData.BuffInfo _info, Unit _Caster, Unit _Target, float _affectValue, Buff _buff)
    {
        if (_Target == null || !_Target.Usable)
        {
            return;
        }

        BuffType buffType = (BuffType)_info.buffType;
        if (!_Target.CharInfo.BuffValue.ContainsKey(buffType))
        {
            _Target.CharInfo.BuffValue.Add(buffType, 0f);
        }

        switch (buffType)
        {
            case BuffType.NatureAttack:
            case BuffType.PoisonAttack:
            case BuffType.WaterAttack:
            case BuffType.MetalAttack:
            case BuffType.FireAttack:
            case BuffType.HollyAttack:
            case BuffType.DarkAttack:
            case BuffType.IgnoreDefPer:
            case BuffType.Attack:
            case BuffType.Def:
            case BuffType.CriticalRate:
            case BuffType.CriticalDam:
            case BuffType.AttackSpeed:
            // The _value buff types are handled here as well. They add and remove exactly like the
            // rate types.
            case BuffType.Attack_value:
            case BuffType.Def_value:
            case BuffType.CriticalDam_value:
                if (Apply)
                {
                    _Target.CharInfo.BuffValue[buffType] += _affectValue;
                }
                else
                {
                    _Target.CharInfo.BuffValue[buffType] -= _affectValue;
                }

                if (buffType == BuffType.AttackSpeed)
                {
                    AnimationUtil.SetAnimationSpeed(_Target.Animation, _Target.CharInfo.AtkSpeed, _Target.CharInfo.GetAttackAnims());
                }
                break;

            case BuffType.Shield:
                break;

            case BuffType.MaxHp:
            // MaxHp_value uses the same before/after Hp adjustment as MaxHp.
            case BuffType.MaxHp_value:
                {
                    int prevMaxHp = _Target.CharInfo.MaxHp;
                    if (Apply)
                    {
                        _Target.CharInfo.BuffValue[buffType] += _affectValue;
                    }
                    else
                    {
                        _Target.CharInfo.BuffValue[buffType] -= _affectValue;
                    }

                    int diff = _Target.CharInfo.MaxHp - prevMaxHp;
                    if (diff > 0)
                    {
                        _Target.CharInfo.Hp += diff;
                    }
                    else if (_Target.CharInfo.Hp > _Target.CharInfo.MaxHp)
                    {
                        _Target.CharInfo.Hp = _Target.CharInfo.MaxHp;
                    }
                }
                break;

            case BuffType.AllImmune:
            case BuffType.AttackImmune:
            case BuffType.SkillImmune:
            case BuffType.IgnoreDef:
            case BuffType.IgnoreImmune:
            case BuffType.NormalDamReflect:
                // Unlike the non-MMO counter, these flags are set to 1 or 0. A single removal
                // clears the flag even if another source applied it.
                _Target.CharInfo.BuffValue[buffType] = (float)(Apply ? 1 : 0);
                break;

            case BuffType.Heal:
            case BuffType.HealDot:
                if (Apply)
                {
                    // Local HP changes only when a caster is known, but the server AddHp report
                    // depends only on the target being the main unit. The value is truncated to
                    // uint.
                    if (_Caster != null)
                    {
                        _Target.SetHp(_Caster, _affectValue);
                    }

                    // The target is cast to MMO_Unit here.
                    if ((_Target as MMO_Unit).IsMain)
                    {
                        Immortal<MClient>.instance.AddHp((_Target as MMO_Unit).Suid, (uint)_affectValue);
                    }
                }
                break;

            case BuffType.BleedingDot:
            case BuffType.BurnDot:
            case BuffType.PoisoningDot:
            case BuffType.IceDot:
                if (Apply && _Caster != null)
                {
                    _Target.TakeDamage_NotAction(_Caster, _affectValue, eAttackType.Range, true, 0f);
                }
                break;

            case BuffType.Freeze:
            case BuffType.StoneCurse:
            case BuffType.Stun:
            case BuffType.Down:
                // MMO units take the state change with no success rate or immune flag, so nothing
                // here can make an apply fail.
                if (_Caster != null)
                {
                    (_Target as MMO_Unit).SetUnitState(Apply, _info.buffType, _Caster);
                }
                break;

            case BuffType.Splash:
                if (Apply && _buff.ability != null)
                {
                    // Only the main MMO unit computes splash, and each hit is sent to the server
                    // with the buffed unit's Suid as the attacker.
                    if (_Target is MMO_Unit && !(_Target as MMO_Unit).IsMain)
                    {
                        break;
                    }

                    List<Unit> enemyList = GetTargetList(1, _Target);
                    for (int i = 0; i < enemyList.Count; i++)
                    {
                        if (enemyList[i] == null || enemyList[i].IsDie)
                        {
                            continue;
                        }

                        Vector3 targetPos = _Target.cachedTransform.position;
                        Vector3 enemyPos = enemyList[i].cachedTransform.position;
                        if ((enemyPos - targetPos).magnitude <= _buff.ability.radius)
                        {
                            bool isCritical = false;
                            int damage = (enemyList[i] as MMO_Unit).TakeDamage(_Target, 1f, _affectValue, eAttackType.Range, true, ref isCritical, 0f, 0f, false, false);
                            Immortal<MClient>.instance.TakeDamage(_Target.Suid, enemyList[i].Suid, (uint)damage, isCritical);
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Pre-rolls whether a buff will land. It returns false if either unit is null or the target is
    /// unusable or inactive. Freeze, StoneCurse, Stun and Down are rolled through
    /// SetUnitStateSuccessPer using factorRate as the rate, and all other buff types succeed.
    /// </summary>
    public static bool BuffApplySuccessCheck(SkillTablesLowData.BuffInfo _info, Unit _Caster, Unit _Target, float _affectValue, bool isIgnoreImmune)
    {
        if (_Caster == null || _Target == null || !_Target.Usable || !_Target.gameObject.activeSelf)
        {
            return false;
        }

        BuffType buffType = (BuffType)_info.buffType;
        // Like the apply methods, this adds a 0 entry for the buff type, so the check also leaves
        // that key in BuffValue.
        if (!_Target.CharInfo.BuffValue.ContainsKey(buffType))
        {
            _Target.CharInfo.BuffValue.Add(buffType, 0f);
        }

        bool success = true;
        switch (buffType)
        {
            case BuffType.Freeze:
            case BuffType.StoneCurse:
            case BuffType.Stun:
            case BuffType.Down:
                success = _Target.SetUnitStateSuccessPer(true, _info.buffType, _info.factorRate, _Caster, isIgnoreImmune);
                break;
        }

        return success;
    }
}
