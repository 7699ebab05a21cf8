using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using goldenknightorigin_messages;
using UnityEngine;
using Xunit;
using Ability = SkillTablesLowData.AbilityInfo;

// K1 (SkillAbility on units placed from the unit view files, with the skill tables in Resources/LowData)
// and C1 (HpSliderUI), then the rules the effect values, the target choice and the buffs rest on.
// Knight: team 1, Atk 500, Def 40, MaxHp 2000, skill levels [1, 2]. Goblin: team 2, Def 50, Hp 1000.
[Collection("client")]
public class SkillTests : IDisposable
{
    GameServer server;

    public SkillTests()
    {
        Engine.Reset();
        PlayerPrefs.Path = Path.Combine(Path.GetTempPath(), "skill-tests-" + Guid.NewGuid() + ".json");
        G_GameInfo.GameMode = 1;
    }

    public void Dispose()
    {
        MClient.instance.ClearClient();
        server?.Stop();
        Engine.Reset();
        File.Delete(PlayerPrefs.Path);
    }

    static T Spawn<T>(string view, float x, float z, uint suid, uint team) where T : Unit
    {
        var unit = UnityEngine.Object.Instantiate((GameObject)Resources.Load("Unit/" + view)).GetComponent<T>();
        unit.transform.position = new Vector3(x, 0, z);
        unit.Suid = suid;
        unit.TeamID = team;
        return unit;
    }

    static Unit Goblin(float x, float z, uint suid = 10) => Spawn<Npc>("Goblin", x, z, suid, 2);

    static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Step(0.1f); }

    static Ability Attack(byte targetCount = 0, ushort angle = 0, ushort radius = 2) =>
        new Ability { unitIdx = 1, skillIdx = 1, skillType = 1, applyTarget = 1, baseFactor = 1, factorRate = 1.5f, radius = radius, angle = angle, targetCount = targetCount };

    static Ability BuffSkill(uint buff, byte applyTarget = 0, ushort radius = 0, uint skill = 2) =>
        new Ability { unitIdx = 1, skillIdx = skill, skillType = 3, applyTarget = applyTarget, radius = radius, callBuffIdx = buff };

    [Fact]
    public void K1_AttackHitsTheNearestInRangeAndAngle_BuffRaisesAttackForItsTime()
    {
        var knight = Spawn<Pc>("Knight", 0, 0, 1, 1);
        Unit[] g = { Goblin(0, 3), Goblin(2, 5), Goblin(0, 7), Goblin(-3, 0), Goblin(0, 30) };
        SkillAbility.ActiveSkill(Attack(targetCount: 2, angle: 90), knight);
        // 1.5 x 500 less Def 50; the third in range, the one beside and the far one are untouched.
        Assert.Equal(new[] { 300, 300, 1000, 1000, 1000 }, g.Select(u => u.CharInfo.Hp));
        Assert.Equal(3.5f, g[0].transform.position.z);     // action push power 0.5

        // Buff 1 at the level of skill 2 (2): Attack +30% for 3 s; the self buff pushes enemies within 3 (+radii) by 2.
        SkillAbility.ActiveSkill(BuffSkill(1), knight);
        Assert.Equal(650f, knight.CharInfo.Atk);
        Assert.Equal((5.5f, -5f), (g[0].transform.position.z, g[3].transform.position.x));
        Frames(29);
        Assert.Equal(650f, knight.CharInfo.Atk);
        Frames(2);
        Assert.Equal(500f, knight.CharInfo.Atk);

        // Skill 3 has no action row: its self buff still takes, and pushes nobody.
        SkillAbility.ActiveSkill(BuffSkill(2, skill: 3), knight);
        Assert.Equal(600f, knight.CharInfo.Atk);
        Assert.Equal(5.5f, g[0].transform.position.z);
    }

    [Fact]
    public void K1_MainRealtimeUnitReportsHitsHealAndBuffs()
    {
        server = new GameServer { Log = new StringWriter() };
        server.Start(0);
        MClient.instance.StartGame(ClientSettings.Current.GameServerHost, (ushort)server.Port, e => { });
        var hero = Spawn<MMO_Unit>("MMO_Knight", 0, 0, 101, 3);
        hero.MainUnitData.MainType = true;
        var m = new[] { Spawn<MMO_Unit>("MMO_Goblin", 0, 4, 111, 4), Spawn<MMO_Unit>("MMO_Goblin", 1, 6, 112, 4), Spawn<MMO_Unit>("MMO_Goblin", 0, -4, 113, 4) };

        SkillAbility.ActiveSkill(Attack(angle: 90), hero);
        SkillAbility.ActiveSkill(new Ability { unitIdx = 2, skillIdx = 2, skillType = 4, applyTarget = 3, baseFactor = 3, factorRate = 0.1f, radius = 2 }, hero);
        hero.CharInfo.Hp = 1500;
        SkillAbility.ActiveSkill(BuffSkill(2), hero);             // Attack +20% for 5 s
        Assert.Equal(600f, hero.CharInfo.Atk);
        SkillAbility.ActiveSkill(BuffSkill(3), hero);             // heal 5% of MaxHp
        Assert.Equal(1600, hero.CharInfo.Hp);
        SkillAbility.ActiveSkill(BuffSkill(4, radius: 5), hero);  // splash 0.5 x Atk (600) within 5
        Assert.Equal(new[] { 50, 300, 750 }, m.Select(u => u.CharInfo.Hp));

        var sent = Until(8);
        var skills = sent.OfType<ReqUseSkill>().ToList();
        Assert.Equal(new[] { (111u, 700f, 1u), (112u, 700f, 1u) }, skills[0].SkillTargetDatas.Select(t => (t.Suid, t.SkillValue, t.SkillType)));
        Assert.Equal((101u, 8u), (skills[0].CasterSuid, skills[0].SkillRange));
        Assert.Equal((101u, 200f, 4u), (skills[1].SkillTargetDatas.Single().Suid, skills[1].SkillTargetDatas.Single().SkillValue, skills[1].SkillTargetDatas.Single().SkillType));
        Assert.Equal(new[] { (2u, 104u, 0.2f, 5u), (3u, 301u, 100f, 0u), (4u, 209u, 300f, 0u) },
            sent.OfType<ReqUseBuff>().Select(b => (b.BuffId, b.BuffType, b.BuffValue, b.BuffTime)));
        Assert.Equal((101u, 100u), (sent.OfType<ReqAddHp>().Single().Suid, sent.OfType<ReqAddHp>().Single().AddHp));
        Assert.Equal(new[] { (111u, 250u), (113u, 250u) }, sent.OfType<ReqTakeDamage>().Select(d => (d.TargetSuid, d.Damage)));

        Frames(51);                                                // the buffs end: taken back and reported
        Assert.Equal(500f, hero.CharInfo.Atk);
        Assert.Equal(new[] { 3u, 4u, 2u }, Until(11).OfType<ReqRemoveBuff>().Select(r => r.BuffId));
    }

    List<object> Until(int n)
    {
        var clock = Stopwatch.StartNew();
        while (server.Requests.Count < n)
        {
            Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
            Thread.Sleep(5);
        }
        return server.Requests.Select(r => r.Message).ToList();
    }

    [Fact]
    public void C1_HpSliderFollowsItsUnitAndHidesWhenItDies()
    {
        UnityEngine.Object.Instantiate((GameObject)Resources.Load("Camera/MainCamera"));
        UnityEngine.Object.Instantiate((GameObject)Resources.Load("Camera/UICamera"));
        var knight = Spawn<Pc>("Knight", 0, 0, 1, 1);
        var goblin = Goblin(-3, 0);
        var slider = UIMgr.Open("HpSliderUI").GetComponent<HpSliderUI>();
        slider.Show(goblin.gameObject);
        Frames(1);
        Assert.Equal((1f, new Vector3(-3, 1.5f, 0)), (slider.hpSlider.value, slider.transform.position));

        SkillAbility.ActiveSkill(Attack(), knight);              // 700 damage: the slider shows it at once
        Assert.Equal(0.3f, slider.hpSlider.value, 3);
        goblin.transform.position = new Vector3(4, 0, 1);
        Frames(1);
        Assert.Equal(new Vector3(4, 1.5f, 0), slider.transform.position);

        SkillAbility.ActiveSkill(Attack(), knight);
        Assert.True(goblin.IsDie);
        Frames(1);
        Assert.False(slider.gameObject.activeSelf);
    }

    [Fact]
    public void EffectValuesScaleTheStatTheirBaseFactorNames()
    {
        var caster = Spawn<Pc>("Knight", 0, 0, 1, 1);
        var target = Goblin(0, 1);
        target.CharInfo.Atk = 100;
        target.CharInfo.Hp = 800;
        float Value(byte baseFactor) => SkillAbility.CalcAffectValue(new Ability { baseFactor = baseFactor, factorRate = 2 }, caster, target);
        Assert.Equal(new[] { 2f, 1000, 80, 4000, 4000, 200, 100, 2000, 1600, 2 }, new byte[] { 0, 1, 2, 3, 4, 21, 22, 23, 24, 9 }.Select(Value));
        // Stat buffs with a plain name take factorRate as it is; the others scale by baseFactor.
        Assert.Equal(0.2f, SkillAbility.CalcAffectValue(new SkillTablesLowData.BuffInfo { buffType = 104, baseFactor = 1, factorRate = 0.2f }, caster, target));
        Assert.Equal(100f, SkillAbility.CalcAffectValue(new SkillTablesLowData.BuffInfo { buffType = 101, baseFactor = 1, factorRate = 0.2f }, caster, target));
    }

    [Fact]
    public void TargetChoiceRules()
    {
        var knight = Spawn<Pc>("Knight", 0, 0, 1, 1);
        Unit near = Goblin(0, 2), side = Goblin(10, 15), behind = Goblin(0, -3);
        var ally = Spawn<Pc>("Knight", 1, 0, 2, 1);
        int[] Hp() => new[] { near, side, behind, ally }.Select(u => u.CharInfo.Hp).ToArray();

        SkillAbility.ActiveSkill(Attack(radius: 0), knight);        // radius 0: no distance limit; angle 0: all around; enemies only
        Assert.Equal(new[] { 300, 300, 300, 2000 }, Hp());

        // skillType 2 triples the range (8 -> 24) before the search; a projectile (0.4 x Atk) then flies to each.
        SkillAbility.ActiveSkill(new Ability { unitIdx = 1, skillIdx = 1, skillType = 2, applyTarget = 1, baseFactor = 1, factorRate = 0.4f, radius = 2, callAbilityIdx = 1 }, knight);
        Frames(25);
        Assert.Equal(new[] { 150, 150, 150, 2000 }, Hp());

        // The caster's main target comes first, whatever its team; 3 and 4 are the caster's team.
        typeof(Unit).GetField("target", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(knight, ally);
        Assert.Equal(new[] { ally, near, side, behind }, SkillAbility.GetTargetList(1, knight));
        Assert.Equal(new Unit[] { knight, ally }, SkillAbility.GetTargetList(4, knight));
        Assert.Null(SkillAbility.GetTargetList(5, knight));
        SkillAbility.ActiveSkill(Attack(targetCount: 1), knight);   // the nearest candidate is the ally
        Assert.Equal(new[] { 150, 150, 150, 2000 - 710 }, Hp());

        // A realtime caster that is not the main unit deals nothing.
        SkillAbility.ActiveSkill(Attack(radius: 0), Spawn<MMO_Unit>("MMO_Knight", 0, 0, 5, 1));
        Assert.Equal(new[] { 150, 150, 150, 1290 }, Hp());
    }

    [Fact]
    public void EffectSkillHitsTheEnemiesEnteringItsEffectsTriggers()
    {
        var knight = Spawn<Pc>("Knight", 0, 0, 1, 1);
        Unit goblin = Goblin(0, 2), other = Goblin(0, 3);
        SkillAbility.ActiveSkill(new Ability { unitIdx = 1, skillIdx = 1, skillType = 5, applyTarget = 1, eCount = 1, baseFactor = 1, factorRate = 1, radius = 2, targetEffect = "Fx_Slash", callBuffIdx = 7 }, knight);
        var trigger = goblin.GetComponentInChildren<ForwardTriggerEvent>();   // on the nearest only
        Assert.True(trigger.GetComponent<Collider>().isTrigger);
        Assert.Null(other.GetComponentInChildren<ForwardTriggerEvent>());

        // What the engine does when colliders enter: each enemy is hit once and gets the called buff (MaxHp +20%).
        var enter = typeof(ForwardTriggerEvent).GetMethod("OnTriggerEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        foreach (Unit u in new[] { other, other, knight })
            enter.Invoke(trigger, new object[] { u.gameObject.AddComponent<BoxCollider>() });
        Assert.Equal((1200, 1000 - 450 + 200), (other.CharInfo.MaxHp, other.CharInfo.Hp));
        Assert.Equal(2000, knight.CharInfo.Hp);
        Frames(11);                                                            // the effect lasts a second
        Assert.Null(goblin.GetComponentInChildren<ForwardTriggerEvent>());
    }

    [Fact]
    public void DamageRulesDefenceImmunityCriticalAndReflection()
    {
        var knight = Spawn<Pc>("Knight", 0, 0, 1, 1);
        var goblin = Goblin(0, 1);
        bool crit = false;
        Assert.Equal(60, goblin.TakeDamage(knight, 2f, 50, eAttackType.Range, true, ref crit, 0f, 0.2f, false, false));  // 100 - 80% of 50
        Assert.Equal(1, goblin.TakeDamage(knight, 1f, 10, eAttackType.Range, true, ref crit, 0f, 0f, false, false));     // at least 1

        goblin.GetBuffCtrl.AttachBuff(knight, goblin, new SkillGroupInfo().GetBuff(8, 1, 1, null), null);               // AllImmune 2 s
        Assert.Equal(0, goblin.TakeDamage(knight, 1f, 500, eAttackType.Range, true, ref crit, 0f, 0f, false, false));
        Assert.Equal(450, goblin.TakeDamage(knight, 1f, 500, eAttackType.Range, true, ref crit, 0f, 0f, false, true));
        Frames(21);
        knight.CharInfo.BuffValue[BuffType.CriticalRate] = 1f;
        knight.CharInfo.BuffValue[BuffType.CriticalDam] = 0.5f;
        goblin.CharInfo.BuffValue[BuffType.NormalDamReflect] = 1f;
        Assert.Equal(300, goblin.TakeDamage(knight, 1f, 200, eAttackType.Range, false, ref crit, 0f, 0f, false, false));  // (200 - 50) x 2
        Assert.True(crit);
        Assert.Equal(2000 - 260, knight.CharInfo.Hp);              // the normal hit came back: 300 less the knight's Def 40
    }

    [Fact]
    public void BuffRules()
    {
        var knight = Spawn<Pc>("Knight", 0, 0, 1, 1);
        var goblin = Goblin(0, 1);
        var ctrl = goblin.GetBuffCtrl;
        Buff Row(uint idx) => knight.SkillCtlr._SkillGroupInfo.GetBuff(idx, 1, 1, null);

        // MaxHp +20%: the gain heals; when it ends Hp is only held to the new MaxHp.
        goblin.CharInfo.Hp = 900;
        ctrl.AttachBuff(knight, goblin, Row(7), null);
        Assert.Equal((1200, 1100), (goblin.CharInfo.MaxHp, goblin.CharInfo.Hp));
        Frames(21);
        Assert.Equal((1000, 1000), (goblin.CharInfo.MaxHp, goblin.CharInfo.Hp));

        // A burn (0.2 x Atk = 100, less Def) strikes on attach and each second of its 2.5 s.
        ctrl.AttachBuff(knight, goblin, Row(5), null);
        Frames(30);
        Assert.Equal(1000 - 3 * 50, goblin.CharInfo.Hp);

        // Stun takes unless the unit is immune to skills; flags count on field units, are set on realtime ones.
        var stun = Row(6).info;
        Assert.True(SkillAbility.BuffApplySkill(true, stun, knight, goblin, 1f, Row(6)));
        goblin.CharInfo.BuffValue[BuffType.SkillImmune] = 1f;
        Assert.False(SkillAbility.BuffApplySuccessCheck(stun, knight, goblin, 1f, false));
        Assert.True(SkillAbility.BuffApplySuccessCheck(stun, knight, goblin, 1f, true));
        var flag = new SkillTablesLowData.BuffInfo { buffType = 203 };
        SkillAbility.BuffApplySkill(true, flag, knight, goblin, 1f, null);
        SkillAbility.BuffApplySkill(false, flag, knight, goblin, 1f, null);
        Assert.Equal(1f, goblin.CharInfo.BuffValue[BuffType.SkillImmune]);
        var mmo = Spawn<MMO_Unit>("MMO_Goblin", 0, 2, 20, 2);
        SkillAbility.MMO_BuffApplySkill(true, flag, knight, mmo, 1f, null);
        SkillAbility.MMO_BuffApplySkill(true, flag, knight, mmo, 1f, null);
        SkillAbility.MMO_BuffApplySkill(false, flag, knight, mmo, 1f, null);
        Assert.Equal(0f, mmo.CharInfo.BuffValue[BuffType.SkillImmune]);

        // Attack speed (109) sets the attack clips' speed; buff skills do nothing in GameMode 0.
        SkillAbility.BuffApplySkill(true, new SkillTablesLowData.BuffInfo { buffType = 109 }, knight, knight, 0.5f, null);
        Assert.Equal(1.5f, knight.Animation["attack02"].speed);
        G_GameInfo.GameMode = 0;
        SkillAbility.ActiveSkill(BuffSkill(1), knight);
        Assert.Equal(500f, knight.CharInfo.Atk);
    }
}
